/*
 * Holds a serializable set of exam warning field values on top of TBoFields. It can be built
 * empty, from listed fields, from another set, or from serialized data. Clone returns a set made
 * by the copy constructor, which adds each source element directly instead of cloning it.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ExamWarning
{
    /// <summary>
    /// 业务集(TBrExamWarningFields)。
    /// </summary>
    [System.Serializable]
    public class TBrExamWarningFields : TBoFields<BrExamWarningField>
    {
        #region  构造函数...
        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrExamWarningFields() { }

        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrExamWarningFields(params BrExamWarningField[] fields) : this()
        {
            // Null input or no arguments leaves the set empty.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    Add(fields[i]);
            }
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrExamWarningFields(TBrExamWarningFields reference) : this()
        {
            if (reference != null)
            {
                // Elements are added unchanged, in index order; a source with three fields yields
                // a set with the same three, and a null reference yields an empty set.
                for (int i = 0; i < reference.Count; i++)
                    Add(reference[i]);
            }
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        protected TBrExamWarningFields(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        #region  其他方法...
        /// <summary>
        /// 返回业务集的深度复制。
        /// </summary>
        public override object Clone()
        {
            return new TBrExamWarningFields(this);
        }
        #endregion
    }
}
