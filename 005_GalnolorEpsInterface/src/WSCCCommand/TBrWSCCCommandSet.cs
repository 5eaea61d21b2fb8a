/*
 * Serializable set of TBrWSCCCommand records whose Clone builds a new set and fills it with each
 * record's Clone result, in the same order.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;


namespace Galnolor.EpsInterface.WSCCCommand
{
    [Serializable]
    public class TBrWSCCCommandSet : TBoRecordSet<TBrWSCCCommand>
    {
        #region 构造
        public TBrWSCCCommandSet()
            : base()
        {
        }
        public TBrWSCCCommandSet(TBrWSCCCommandSet reference)
        {
            // A null reference gives an empty set instead of throwing.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++)
            {
                this.Add((TBrWSCCCommand)reference[i].Clone());
            }
        }
        protected TBrWSCCCommandSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        public override object Clone()
        {
            return new TBrWSCCCommandSet(this);
        }
        #endregion
    }
}
