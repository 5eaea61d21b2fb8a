/*
 * Holds a typed collection of TBrResourceChapterRelationInfo records and makes copies of it. Clone
 * builds a new set through the copy constructor, which clones each element in turn.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ResourceChapterRelationInfo
{
    [System.Serializable]
    public class TBrResourceChapterRelationInfoSet : TBoRecordSet<TBrResourceChapterRelationInfo>
    {
        #region constructor
        public TBrResourceChapterRelationInfoSet() : base() { }

        /// <summary>
        /// A null reference gives an empty set. Otherwise elements are cloned in index order, so
        /// the copy keeps the source ordering.
        /// </summary>
        public TBrResourceChapterRelationInfoSet(TBrResourceChapterRelationInfoSet reference)
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                    this.Add((TBrResourceChapterRelationInfo)((TCoExchangeable)reference[i]).Clone());
            }
        }

        protected TBrResourceChapterRelationInfoSet(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        public override object Clone()
        {
            return (object)new TBrResourceChapterRelationInfoSet(this);
        }
    }
}
