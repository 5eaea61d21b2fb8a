/*
 * Keeps a collection of TBrRecommendVideo records that can be copied element by element: the copy
 * constructor adds each source element's own Clone result in index order, and Clone returns a new
 * set built by that constructor.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.RecommendVideo
{
    #region ----------TBrRecommendVideoSet 数据集处理类--------

    [Serializable]
    public class TBrRecommendVideoSet : TBoRecordSet<TBrRecommendVideo>
    {
        public TBrRecommendVideoSet()
        {
        }

        public TBrRecommendVideoSet(TBrRecommendVideoSet reference)
        {
            // A null source gives an empty set, not an exception.
            if (reference == null) return;

            for (int i = 0; i < reference.Count; i++)
            {
                Add((TBrRecommendVideo)reference[i].Clone());
            }
        }

        protected TBrRecommendVideoSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrRecommendVideoSet(this);
        }
    }

    #endregion
}
