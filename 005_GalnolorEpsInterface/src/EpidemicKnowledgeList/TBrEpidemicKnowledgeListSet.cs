/*
 * Keeps a serializable record set of epidemic knowledge list records based on TBoRecordSet. The
 * copy constructor clones every record from the source, and Clone reuses that constructor, so the
 * returned set holds its own record objects.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.EpidemicKnowledgeList
{
    /// <summary>
    /// 业务记录集(TBrEpidemicKnowledgeListSet)。
    /// </summary>
    [Serializable]
    public class TBrEpidemicKnowledgeListSet : TBoRecordSet<TBrEpidemicKnowledgeList>
    {
        #region  构造函数...
        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrEpidemicKnowledgeListSet() { }

        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrEpidemicKnowledgeListSet(TBrEpidemicKnowledgeListSet reference)
        {
            // A null reference produces an empty set; this constructor does not chain to this()
            // and relies on the implicit base constructor.
            if (reference != null)
            {
                // A source of three records yields three clones added in the same index order.
                for (int i = 0; i < reference.Count; i++)
                    Add((TBrEpidemicKnowledgeList)reference[i].Clone());
            }
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        protected TBrEpidemicKnowledgeListSet(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        #region  其他方法...
        /// <summary>
        /// 返回业务集的深度复制。
        /// </summary>
        public override object Clone()
        {
            return new TBrEpidemicKnowledgeListSet(this);
        }
        #endregion
    }
}
