/*
 * Collects epidemic knowledge field values in a TBoFields-based set. It can be created empty, from
 * listed fields, from another set, or from serialized data. Clone returns a new set built by the
 * copy constructor, which passes each source element straight to Add instead of cloning it.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.EpidemicKnowledge
{
    /// <summary>
    /// 业务集(TBrEpidemicKnowledgeFields)。
    /// </summary>
    public class TBrEpidemicKnowledgeFields : TBoFields<BrEpidemicKnowledgeField>
    {
        #region  构造函数...
        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrEpidemicKnowledgeFields() { }

        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrEpidemicKnowledgeFields(params BrEpidemicKnowledgeField[] fields) : this()
        {
            // Null input or an empty params call adds nothing, leaving an empty set.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    Add(fields[i]);
            }
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrEpidemicKnowledgeFields(TBrEpidemicKnowledgeFields reference) : this()
        {
            if (reference != null)
            {
                // The source is walked by index and each element is added unchanged; for example,
                // a source with two fields yields a new set with the same two fields.
                for (int i = 0; i < reference.Count; i++)
                    Add(reference[i]);
            }
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        protected TBrEpidemicKnowledgeFields(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        #region  其他方法...
        /// <summary>
        /// 返回业务集的深度复制。
        /// </summary>
        public override object Clone()
        {
            return new TBrEpidemicKnowledgeFields(this);
        }
        #endregion
    }
}
