/*
 * Holds a serializable record set of TBrResourceShared items, whose copy constructor and Clone
 * build new sets filled with cloned records.
 */
using System;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ResourceShared
{
    /// <summary>
    /// 资源分享集
    /// </summary> 
    [Serializable]
    public class TBrResourceSharedSet : TBoRecordSet<TBrResourceShared>
    {
        public TBrResourceSharedSet()
            : base()
        {
        }

        public TBrResourceSharedSet(TBrResourceSharedSet reference)
            : this()
        {
            // A null source leaves the new set empty instead of throwing.
            if (reference == null) return;

            // Each record's Clone result is cast back and added, so the copy does not hold the
            // source's own instances.
            for (int i = 0; i < reference.Count; i++)
                this.Add((TBrResourceShared)reference[i].Clone());
        }

        protected TBrResourceSharedSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrResourceSharedSet(this);
        }
    }
}
