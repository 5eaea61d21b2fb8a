/*
 * Holds a list of BrContestRecommendSetField values, created empty, from a params array, or copied
 * from another list. Unlike the order lists, the copy adds the source's field values directly
 * without cloning them, and Clone goes through that copy constructor.
 */
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ContestRecommendSet
{
    /// <summary>
    /// TBrContestRecommendSetFields
    /// </summary>
    public class TBrContestRecommendSetFields : Galnolor.CoBusiness.TBoFields<BrContestRecommendSetField>
    {
        /// <summary>
        /// 缺省构造函数
        /// </summary>
        public TBrContestRecommendSetFields()
            : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fields">单变量</param>
        public TBrContestRecommendSetFields(params BrContestRecommendSetField[] fields): this()
        {
            // A null array yields an empty list; otherwise values are added in the order given.
            if(fields != null)
            {
                for(int i = 0; i < fields.Length; ++ i) Add(fields[i]);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">对象引用</param>
        public TBrContestRecommendSetFields(TBrContestRecommendSetFields reference) : this()
        {
            if(reference != null)
            {
                // Values are added as they are, one per source index, keeping the source's order;
                // a null reference adds nothing.
                for(int i = 0; i < reference.Count; ++ i) Add(reference[i]);
            }
        }

        /// <summary>
        /// SERIALIZATION INTERNAL USING
        /// </summary>
        protected TBrContestRecommendSetFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrContestRecommendSetFields(this);
        }
    }
}
