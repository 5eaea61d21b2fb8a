/*
 * Keeps the list of BrKnowledgePracticeInfoField values to read, built on the generic field-list
 * base typed by that field type. A list can start empty, take a params array, copy another list,
 * or be restored by the protected serialization constructor, and Clone goes through the copy
 * constructor.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;


using System.Runtime.Serialization;


namespace Galnolor.EpsInterface.KnowledgePracticeInfo
{
    /// <summary>
    /// 需要读取的字段列表
    /// </summary>
    public class TBrKnowledgePracticeInfoFields
        : TBoFields<BrKnowledgePracticeInfoField>
    {
        /// <summary>
        /// 缺省构造
        /// </summary>
        public TBrKnowledgePracticeInfoFields()
            : base()
        {

        }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="fields">要读取的字段，以数组的形式出现</param>
        public TBrKnowledgePracticeInfoFields(params BrKnowledgePracticeInfoField[] fields)
            : this()
        {
            // A null array leaves the list empty rather than failing in the loop.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                {
                    // Fields are added in array order, so new(x, y) adds x before y.
                    Add(fields[i]);
                }
            }
        }

        /// <summary>
        /// 拷贝构造
        /// </summary>
        /// <param name="reference">复制源</param>
        public TBrKnowledgePracticeInfoFields(TBrKnowledgePracticeInfoFields reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // Each element is added as it is, without Clone, unlike the order lists, which
                    // clone every unit they copy.
                    Add(reference[i]);
                }
            }
        }

        /// <summary>
        /// 克隆构造
        /// </summary>
        /// <param name="info">克隆内容</param>
        /// <param name="context">流上下文</param>
        protected TBrKnowledgePracticeInfoFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns>克隆得到的对象</returns>
        public override object Clone()
        {
            return new TBrKnowledgePracticeInfoFields(this);
        }

    }
}
