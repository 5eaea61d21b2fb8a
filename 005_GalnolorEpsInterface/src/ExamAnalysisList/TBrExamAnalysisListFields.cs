/*
 * Gathers exam analysis field values into a collection used by the business-object layer. The
 * params constructor adds each given field, and the copy constructor adds each field of another
 * collection. Clone returns a copy made that way, and the protected constructor hands serialized
 * data to the base class.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ExamAnalysisList
{
    /// <summary>
    /// 考试分析业务对象字段集合类
    /// </summary>
    public class TBrExamAnalysisListFields : TBoFields<BrExamAnalysisListField>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrExamAnalysisListFields()
        {

        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fields">业务对象字段数组</param>
        public TBrExamAnalysisListFields(params BrExamAnalysisListField[] fields)
            : this()
        {
            // A call with no fields resolves to the parameterless constructor instead of this one.
            // A null array passed explicitly here is ignored.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    this.Add(fields[i]);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">业务对象字段集合实例</param>
        public TBrExamAnalysisListFields(TBrExamAnalysisListFields reference)
            : this()
        {
            if (reference != null)
            {
                // Fields are added directly, not cloned, and keep the source order.
                for (int i = 0; i < reference.Count; i++)
                    this.Add(reference[i]);
            }
        }

        /// <summary>
        /// 构造函数,Remoting传输
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrExamAnalysisListFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new TBrExamAnalysisListFields(this);
        }
    }
}
