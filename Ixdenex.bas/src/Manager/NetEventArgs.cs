using System;
using Ixdenex.bas.Core.Protocal;

namespace Ixdenex.bas.Manager
{
    public class NetEventArgs : EventArgs
    {
        public NetEventArgs(object obj, StrCode result = StrCode.succ, int msgSub = 0)
        {
            Obj = obj;
            Result = result;
            MsgSub = msgSub;
        }

        /// <summary>
        /// The payload; its type depends on the event.
        /// </summary>
        public object Obj { get; private set; }

        public StrCode Result { get; private set; }

        /// <summary>
        /// Sub-message id (EMsgDante for Dante replies).
        /// </summary>
        public int MsgSub { get; private set; }
    }
}
