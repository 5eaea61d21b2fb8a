/*
 * Collects BrCombinationPaperTypeDifficultyField values as a field set, built from a params list
 * or from another set. Clone reuses the copy constructor, so a clone is a separate collection
 * listing the same fields in the same order.
 */
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CombinationPaperTypeDifficulty
{
    /// <summary>
    /// TBrCombinationPaperTypeDifficultyFields , 字段组合类
    /// </summary>
    public class TBrCombinationPaperTypeDifficultyFields : TBoFields<BrCombinationPaperTypeDifficultyField>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrCombinationPaperTypeDifficultyFields() { }
        public TBrCombinationPaperTypeDifficultyFields(params BrCombinationPaperTypeDifficultyField[] fields)
            : this()
        {
            // A call with no arguments passes an empty array and gives an empty set. Only an
            // explicit null array reaches this check.
            if (fields != null)
            {
                for (int counter = 0; counter < fields.Length; counter++)
                    Add(fields[counter]);
            }
        }
        public TBrCombinationPaperTypeDifficultyFields(TBrCombinationPaperTypeDifficultyFields reference)
            : this()
        {
            if (reference != null)
            {
                for (int counter = 0; counter < reference.Count; counter++)
                    Add(reference[counter]);
            }
        }
        /// <summary>
        /// Deserialization constructor that passes info and context to the base.
        /// </summary>
        protected TBrCombinationPaperTypeDifficultyFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// 深复制
        /// </summary>
        /// <returns>深拷贝的新对象</returns>
        public override object Clone()
        {
            return new TBrCombinationPaperTypeDifficultyFields(this);
        }
    }
}
