/*
 * Serializable typed collection of TBrResourceData records whose Clone produces a new set by
 * cloning every element through the copy constructor.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ResourceData
{
    /// <summary>ResourceData表记录集</summary>
    [Serializable]
    public class TBrResourceDataSet : TBoRecordSet<TBrResourceData>
    {
        #region constructor
        public TBrResourceDataSet() : base() { }

        public TBrResourceDataSet(TBrResourceDataSet reference)
        {
            if (reference != null)
            {
                // Each element is cast to TCoExchangeable to reach its Clone, and the result is
                // cast back to TBrResourceData before being added.
                for (int index = 0; index < reference.Count; ++index)
                    this.Add((TBrResourceData)((TCoExchangeable)reference[index]).Clone());
            }
        }

        protected TBrResourceDataSet(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        public override object Clone()
        {
            return (object)new TBrResourceDataSet(this);
        }
    }
}
