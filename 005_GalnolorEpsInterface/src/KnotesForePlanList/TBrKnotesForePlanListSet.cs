/*
 * Wraps TBrKnotesForePlanList records in a serializable TBoRecordSet, where copying, whether by
 * the copy constructor or by Clone, adds a cloned record for each source record in index order.
 */
#define CODEMETER
#region Using Directives

using System;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

#endregion

namespace Galnolor.EpsInterface.KnotesForePlanList
{
    #region TBrKnotesForePlanListSet

    /// <summary>
    /// タイトル : 知识点练习方案 TBrKnotesForePlanListSet
    /// </summary>
    [Serializable]
    public class TBrKnotesForePlanListSet : TBoRecordSet<TBrKnotesForePlanList>
    {
        #region methods

        public TBrKnotesForePlanListSet()
        {
        }

        public TBrKnotesForePlanListSet(TBrKnotesForePlanListSet reference)
        {
            // Null input leaves the new set empty; an empty source does too, since the loop never
            // runs.
            if (reference == null) return;

            for (int i = 0; i < reference.Count; ++i)
            {
                Add((TBrKnotesForePlanList)reference[i].Clone());
            }
        }

        protected TBrKnotesForePlanListSet(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public override object Clone()
        {
            return new TBrKnotesForePlanListSet(this);
        }

        #endregion
    }

    #endregion
}
