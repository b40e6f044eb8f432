/*
 * Keeps a single IPEndPoint for an address and port pair and replaces it only when the normalized
 * pair differs from the stored one. Repeated Update calls with equal inputs therefore return the
 * same endpoint instance. A null address becomes IPAddress.Any, and the port is clamped to
 * MinPort..MaxPort before the comparison. Like the address node, it writes through __WITH__, which
 * copies under an immutable context, so callers keep the returned instance.
 */
namespace _VL_CoreLib_IO_.IO.Net.Advanced {
    using System;
    using System.Collections.Generic;
    using VL.Core;
    
    
    /// <summary>
    /// Joins an address and a port into an IPEndPoint; a new endpoint is made only when one of
    /// them changes, so an unchanged pair keeps its endpoint instance. A missing address counts as
    /// IPAddress.Any, and the port is clamped into the valid range.
    /// </summary>
    [System.Serializable()]
    [VL.Core.ElementAttribute(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "LFQAAxLFDLrLGEmZiQz7To", Name = "IPEndPoint_LFQAAxLFDLrLGEmZiQz7To")]
    public class IPEndPoint_LFQAAxLFDLrLGEmZiQz7To : VL.Core.VLObject, System.IDisposable {
        
        public System.Net.IPEndPoint __result;
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static IPEndPoint_LFQAAxLFDLrLGEmZiQz7To Create(VL.Core.NodeContext Node_Context) {
            IPEndPoint_LFQAAxLFDLrLGEmZiQz7To instance = new IPEndPoint_LFQAAxLFDLrLGEmZiQz7To(Node_Context, VL.Core.VLObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static IPEndPoint_LFQAAxLFDLrLGEmZiQz7To CreateDefault() {
            IPEndPoint_LFQAAxLFDLrLGEmZiQz7To instance = new IPEndPoint_LFQAAxLFDLrLGEmZiQz7To(VL.Core.NodeContext.Default, VL.Core.VLObject.NewIdentity());
            return instance.__CreateDefault__();
        }
        
        public IPEndPoint_LFQAAxLFDLrLGEmZiQz7To Update(System.Net.IPAddress Address_In, int Port_In, out System.Net.IPEndPoint Result_Out) {
            // Normalizing before the comparison makes a null address match a stored Any endpoint
            // without building a new one.
            System.Net.IPAddress address = Address_In ?? System.Net.IPAddress.Any;
            // For example, −5 becomes 0 and 70000 becomes 65535, so the IPEndPoint constructor
            // never gets an out-of-range port.
            int port = Math.Max(System.Net.IPEndPoint.MinPort, Math.Min(System.Net.IPEndPoint.MaxPort, Port_In));
            IPEndPoint_LFQAAxLFDLrLGEmZiQz7To ReturnValue = this;
            // Addresses are compared with Equals rather than by reference, so a new IPAddress
            // object with the same value keeps the endpoint.
            if (this.__result is null || !this.__result.Address.Equals(address) || this.__result.Port != port) {
                ReturnValue = this.__WITH__(new System.Net.IPEndPoint(address, port));
            }
            // The output comes from ReturnValue, because under an immutable context the new
            // endpoint exists only on the copy.
            Result_Out = ReturnValue.__result;
            return ReturnValue;
        }
        
        public IPEndPoint_LFQAAxLFDLrLGEmZiQz7To __Create__(VL.Core.NodeContext Node_Context) {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this.__CreateDefault__();
        }
        
        public IPEndPoint_LFQAAxLFDLrLGEmZiQz7To __CreateDefault__() {
            // A null result forces the first Update to build an endpoint.
            this.__result = null;
            return this;
        }
        
        public void Dispose() {
        }
        
        public IPEndPoint_LFQAAxLFDLrLGEmZiQz7To(VL.Core.NodeContext __context__, uint __identity__) : 
                base(__context__, __identity__) {
        }
        
        internal IPEndPoint_LFQAAxLFDLrLGEmZiQz7To(IPEndPoint_LFQAAxLFDLrLGEmZiQz7To other) : 
                base(other) {
            this.__result = other.__result;
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values) {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<System.Net.IPEndPoint>(values, "__result", ref this.__result));
        }
        
        internal IPEndPoint_LFQAAxLFDLrLGEmZiQz7To __WITH__(System.Net.IPEndPoint __result) {
            IPEndPoint_LFQAAxLFDLrLGEmZiQz7To ReturnValue = this;
            // An immutable context leaves this instance unchanged and puts the new endpoint on a
            // copy.
            if (this.__GetContext__().IsImmutable) {
                ReturnValue = new IPEndPoint_LFQAAxLFDLrLGEmZiQz7To(this);
            }
            ReturnValue.__result = __result;
            return ReturnValue;
        }
    }
}
