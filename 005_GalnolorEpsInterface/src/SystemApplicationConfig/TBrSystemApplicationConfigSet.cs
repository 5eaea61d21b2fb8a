/*
 * Record set of TBrSystemApplicationConfig items. Copying it through the constructor or Clone adds
 * each record's Clone result, so the new set does not hold the source's record instances.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.SystemApplicationConfig
{
    [Serializable]
    public class TBrSystemApplicationConfigSet : TBoRecordSet<TBrSystemApplicationConfig>
    {
        public TBrSystemApplicationConfigSet()
        { }

        /// <summary>
        /// A null reference gives an empty set. The cast requires each record's Clone to return a
        /// TBrSystemApplicationConfig, or an InvalidCastException is thrown.
        /// </summary>
        public TBrSystemApplicationConfigSet(TBrSystemApplicationConfigSet reference)
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    this.Add((TBrSystemApplicationConfig)(reference[i].Clone()));
                }
            }
        }

        protected TBrSystemApplicationConfigSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        public override object Clone()
        {
            return new TBrSystemApplicationConfigSet(this);
        }
    }
}
