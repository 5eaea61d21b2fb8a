/*
 * Manages a collection of score type field values. It can start empty, take fields from an
 * argument list, or copy another collection. Clone produces a new collection through the copy
 * path, while serialization restores contents through the base class.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ExamScoreType
{
    /// <summary>
    /// 成绩类型业务对象字段集合类
    /// </summary>
    public class TBrExamScoreTypeFields : TBoFields<BrExamScoreTypeField>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrExamScoreTypeFields()
        {

        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fields">业务对象字段数组</param>
        public TBrExamScoreTypeFields(params BrExamScoreTypeField[] fields)
            : this()
        {
            // Both the params constructor and the copy constructor first run the empty
            // parameterless constructor and then add items. Null input leaves the collection empty
            // instead of failing.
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
        public TBrExamScoreTypeFields(TBrExamScoreTypeFields reference)
            : this()
        {
            // Reads Count and the indexer of the source and passes each element to Add unchanged.
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                    this.Add(reference[i]);
            }
        }

        /// <summary>
        /// 构造函数,Remoting传输
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrExamScoreTypeFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new TBrExamScoreTypeFields(this);
        }
    }
}
