/*
 * Record set of TBrEpidemicPlan items whose Clone builds a new set through the copy constructor,
 * filling it with each item's own Clone result.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Galnolor.EpsInterface.EpidemicPlan
{
    [Serializable]
    public class TBrEpidemicPlanSet : TBoRecordSet<TBrEpidemicPlan>
    {
        public TBrEpidemicPlanSet()
        {
        }

        /// <summary>
        /// A null reference returns early and leaves the set empty; otherwise the items are cloned
        /// in index order.
        /// </summary>
        public TBrEpidemicPlanSet(TBrEpidemicPlanSet reference)
        {
            if (reference == null) return;

            for (int i = 0; i < reference.Count; i++)
            {
                Add((TBrEpidemicPlan)reference[i].Clone());
            }
        }
        
        /// <summary>
        /// Serialization calls this to rebuild the set, and the base constructor restores all of
        /// its state.
        /// </summary>
        protected TBrEpidemicPlanSet(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrEpidemicPlanSet(this);
        }

    }
}
