/*
 * Keeps an ordered list of BrKnowLedgeExerciseAnswerField entries, filled either from a params
 * array or by copying another instance. Clone builds its result through that copy constructor.
 * Entries are added directly with no per-entry cloning, so a copy holds the same entry values in
 * the same order as its source.
 */
namespace Galnolor.EpsInterface.KnowLedgeExerciseAnswer
{
    /// <summary>
    /// 知识点练习正确答案结果集 Fields 集合表示 (AR.BrKnowLedgeExerciseAnswer)
    /// </summary>
    public class TBrKnowLedgeExerciseAnswerFields : Galnolor.CoBusiness.TBoFields<BrKnowLedgeExerciseAnswerField>
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrKnowLedgeExerciseAnswerFields() { }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fields">数组集合</param>
        public TBrKnowLedgeExerciseAnswerFields(params BrKnowLedgeExerciseAnswerField[] fields)
            : this()
        {
            // An explicit null argument arrives as a null array; the list is then left empty
            // instead of throwing.
            if (fields != null)
            {
                // Adds in array order: passing (x, y, z) gives Count 3 with x at index 0.
                for (int z = 0; z < fields.Length; z++)
                    base.Add(fields[z]);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">拷贝集合</param>
        public TBrKnowLedgeExerciseAnswerFields(TBrKnowLedgeExerciseAnswerFields reference)
            : this()
        {
            // A null source leaves the new list empty.
            if (reference != null)
            {
                // Copies each entry in index order without cloning it.
                for (int z = 0; z < reference.Count; z++)
                    base.Add(reference[z]);
            }
        }

        /// <summary>
        /// 反序列化构造
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected TBrKnowLedgeExerciseAnswerFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        #endregion

        #region 公共函数

        /// <summary>
        /// 克隆该对象
        /// </summary>
        /// <returns>object</returns>
        public override object Clone()
        {
            // Returns a separate collection built by the copy constructor, with the same entries
            // in the same order.
            return new TBrKnowLedgeExerciseAnswerFields(this);
        }

        #endregion
    }
}
