/*
 * A stateless VL node object. Both factory paths build an instance with a fresh identity and then
 * run a setup step that returns that same instance. Update and the copy-with-values path also
 * return the object itself. Disposal does nothing on its own; the explicit interface route first
 * makes the object's service registry current.
 */
using VL.Core;
using VL.Core.CompilerServices;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace _VL_Sync_.IO
{
    [Serializable()]
    [Element(TracingId = 159003u, DocumentId = "IIXMQwmVKipN4ReHHIGZLy", PersistentId = "LtnjuyCHaJHOH1LKVep7sS", Name = "VL_SyncApplication_LtnjuyCHaJHOH1LKVep7sS")]
    public class VL_SyncApplication_LtnjuyCHaJHOH1LKVep7sS : VLObject, IDisposable
    {
        [CreateNew]
        public static VL_SyncApplication_LtnjuyCHaJHOH1LKVep7sS Create(NodeContext Node_Context)
        {
            var node = new VL_SyncApplication_LtnjuyCHaJHOH1LKVep7sS(Node_Context, NewIdentity());
            // __Create__ checks that the execution stack has room before returning, so very deep
            // recursive creation throws InsufficientExecutionStackException instead of overflowing
            // the stack.
            return node.__Create__(Node_Context);
        }
        [CreateDefault]
        public static VL_SyncApplication_LtnjuyCHaJHOH1LKVep7sS CreateDefault()
        {
            var node = new VL_SyncApplication_LtnjuyCHaJHOH1LKVep7sS(NodeContext.Default, NewIdentity());
            // The default path uses NodeContext.Default and skips the stack check.
            return node.__CreateDefault__();
        }
        public VL_SyncApplication_LtnjuyCHaJHOH1LKVep7sS Update()
        {
            var node =  this;
            return node;
        }
        public VL_SyncApplication_LtnjuyCHaJHOH1LKVep7sS __Create__(NodeContext Node_Context)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            var node =  this;
            return node;
        }
        public VL_SyncApplication_LtnjuyCHaJHOH1LKVep7sS __CreateDefault__()
        {
            var node =  this;
            return node;
        }
        public void Dispose()
        {
        }
        void IDisposable.Dispose()
        {
            // MakeCurrentIfNone installs this object's registry only when none is current; the
            // using block disposes the returned scope after Dispose runs.
            using (this.__GetServiceRegistry__().MakeCurrentIfNone())
                Dispose();
        }
        
        public VL_SyncApplication_LtnjuyCHaJHOH1LKVep7sS(NodeContext __context__, UInt32 __identity__) : 
                base(__context__, __identity__)
        {
        }
        
        internal VL_SyncApplication_LtnjuyCHaJHOH1LKVep7sS (VL_SyncApplication_LtnjuyCHaJHOH1LKVep7sS other) : 
                base(other)
        {
        }
        
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // The supplied values are ignored because the type holds no fields, so callers get
            // this same instance rather than a copy.
            return __WITH__();
        }
        
        internal VL_SyncApplication_LtnjuyCHaJHOH1LKVep7sS __WITH__()
        {
            var node = this;
            var newInstance =  node ;
            return newInstance;
        }
    }
}
