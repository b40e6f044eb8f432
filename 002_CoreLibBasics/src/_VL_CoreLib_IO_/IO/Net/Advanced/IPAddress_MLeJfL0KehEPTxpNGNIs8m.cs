/*
 * Parses address text into an IPAddress and keeps the text, the result and a validity flag in
 * fields, so a repeated Update call reparses only when the text changes. Create and CreateDefault
 * both leave the result null, which makes the first Update parse. Every change goes through
 * __WITH__. When the node context is immutable, __WITH__ writes to a copy, so callers must carry
 * on with the instance that Update returns.
 */
namespace _VL_CoreLib_IO_.IO.Net.Advanced {
    using System;
    using System.Collections.Generic;
    using VL.Core;
    
    
    /// <summary>
    /// Parses an address text into an IPAddress; the text is parsed again only when it changes.
    /// Text that is no literal address gives IPAddress.None and Is_Valid false.
    /// </summary>
    [System.Serializable()]
    [VL.Core.ElementAttribute(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "MLeJfL0KehEPTxpNGNIs8m", Name = "IPAddress_MLeJfL0KehEPTxpNGNIs8m")]
    public class IPAddress_MLeJfL0KehEPTxpNGNIs8m : VL.Core.VLObject, System.IDisposable {
        
        /// <summary>
        /// Raw text of the last parse, untrimmed and null before the first Update.
        /// </summary>
        public string __text;
        
        public System.Net.IPAddress __result;
        
        public bool __isValid;
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static IPAddress_MLeJfL0KehEPTxpNGNIs8m Create(VL.Core.NodeContext Node_Context) {
            IPAddress_MLeJfL0KehEPTxpNGNIs8m instance = new IPAddress_MLeJfL0KehEPTxpNGNIs8m(Node_Context, VL.Core.VLObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static IPAddress_MLeJfL0KehEPTxpNGNIs8m CreateDefault() {
            IPAddress_MLeJfL0KehEPTxpNGNIs8m instance = new IPAddress_MLeJfL0KehEPTxpNGNIs8m(VL.Core.NodeContext.Default, VL.Core.VLObject.NewIdentity());
            return instance.__CreateDefault__();
        }
        
        public IPAddress_MLeJfL0KehEPTxpNGNIs8m Update(string Address_In, out System.Net.IPAddress Result_Out, out bool Is_Valid_Out) {
            IPAddress_MLeJfL0KehEPTxpNGNIs8m ReturnValue = this;
            if (this.__result is null || !string.Equals(Address_In, this.__text, StringComparison.Ordinal)) {
                System.Net.IPAddress parsed;
                // Trimming lets surrounding whitespace pass. Null text becomes an empty string,
                // which TryParse rejects, so it gives IPAddress.None and false.
                bool isValid = System.Net.IPAddress.TryParse(Address_In?.Trim() ?? string.Empty, out parsed);
                // The untrimmed input is stored so that the next call's comparison matches what
                // the caller passes in.
                ReturnValue = this.__WITH__(Address_In, isValid ? parsed : System.Net.IPAddress.None, isValid);
            }
            // The outputs are read from ReturnValue, because with an immutable context the new
            // values live only on the copy and not on this.
            Result_Out = ReturnValue.__result;
            Is_Valid_Out = ReturnValue.__isValid;
            return ReturnValue;
        }
        
        public IPAddress_MLeJfL0KehEPTxpNGNIs8m __Create__(VL.Core.NodeContext Node_Context) {
            // Throws InsufficientExecutionStackException instead of overflowing when the stack is
            // nearly exhausted.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this.__CreateDefault__();
        }
        
        public IPAddress_MLeJfL0KehEPTxpNGNIs8m __CreateDefault__() {
            this.__text = null;
            this.__result = null;
            this.__isValid = false;
            return this;
        }
        
        public void Dispose() {
        }
        
        public IPAddress_MLeJfL0KehEPTxpNGNIs8m(VL.Core.NodeContext __context__, uint __identity__) : 
                base(__context__, __identity__) {
        }
        
        /// <summary>
        /// Copy constructor used by __WITH__ so that the copy starts with all three field values.
        /// </summary>
        internal IPAddress_MLeJfL0KehEPTxpNGNIs8m(IPAddress_MLeJfL0KehEPTxpNGNIs8m other) : 
                base(other) {
            this.__text = other.__text;
            this.__result = other.__result;
            this.__isValid = other.__isValid;
        }
        
        /// <summary>
        /// Routes the dictionary-based update through __WITH__, so it also copies when the context
        /// is immutable.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values) {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<string>(values, "__text", ref this.__text), 
                    VL.Core.CompilationHelper.GetValueOrExisting<System.Net.IPAddress>(values, "__result", ref this.__result), 
                    VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "__isValid", ref this.__isValid));
        }
        
        internal IPAddress_MLeJfL0KehEPTxpNGNIs8m __WITH__(string __text, System.Net.IPAddress __result, bool __isValid) {
            IPAddress_MLeJfL0KehEPTxpNGNIs8m ReturnValue = this;
            // When the context is immutable the fields of this instance are left untouched and the
            // copy is changed instead.
            if (this.__GetContext__().IsImmutable) {
                ReturnValue = new IPAddress_MLeJfL0KehEPTxpNGNIs8m(this);
            }
            ReturnValue.__text = __text;
            ReturnValue.__result = __result;
            ReturnValue.__isValid = __isValid;
            return ReturnValue;
        }
    }
}
