using System;
using System.Collections.Generic;
using System.Threading;
using VL.Core;
using VL.Core.CompilerServices;

namespace _VL_ImGui_.ImGui.Channel.Bind
{
    /// <summary>
    /// Lock (Stack): runs an action only when no action of this lock is running, so a push that an
    /// action causes in the other direction is dropped instead of bouncing back.
    /// </summary>
    [Serializable]
    [VL.Core.Element(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", PersistentId = "CdR0LF2QRIoEKAhtb3dBrc", Name = "Lock (Stack)")]
    public class Lock_Stack_C : VLObject, IDisposable
    {
        int __entered;

        [CreateNew]
        public static Lock_Stack_C Create(NodeContext Node_Context)
        {
            return new Lock_Stack_C(Node_Context, NewIdentity());
        }

        [CreateDefault]
        public static Lock_Stack_C CreateDefault()
        {
            return new Lock_Stack_C(NodeContext.Default, NewIdentity());
        }

        /// <summary>Runs the action unless an action of this lock is running; returns whether it ran.</summary>
        public bool TryEnter(Action Action_In)
        {
            if (Interlocked.CompareExchange(ref __entered, 1, 0) != 0)
                return false;
            try
            {
                Action_In();
                return true;
            }
            finally
            {
                Volatile.Write(ref __entered, 0);
            }
        }

        public void Dispose()
        {
        }

        public Lock_Stack_C(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
