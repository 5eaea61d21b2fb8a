/*
 * Lists the BrKnowLedgeExercisePlanlistField values a query should return, in the order given; the
 * constructors fill it from an argument array or from another list, Clone copies it through the
 * copy constructor, and the protected constructor hands deserialization to the base class.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.KnowLedgeExercisePlanlist
{
    /// <summary>
    /// 【本地数据查询返回集对象类】
    /// [功能描述]完成本地数据查询返回集对象
    /// </summary>
    public class TBrKnowLedgeExercisePlanlistFields : TBoFields<BrKnowLedgeExercisePlanlistField>
    {
        #region Constructors
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrKnowLedgeExercisePlanlistFields()
            : base()
        { }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fields">返回字段集</param>
        public TBrKnowLedgeExercisePlanlistFields(params BrKnowLedgeExercisePlanlistField[] fields)
            : this()
        {
            // Passing null explicitly yields an empty list; leaving out the arguments yields an
            // empty array, which also leaves the list empty.
            if (fields != null)
            {
                // Fields go to Add one by one in array order, so a field given twice is passed to
                // Add twice.
                for (int i = 0; i < fields.Length; i++)
                    base.Add(fields[i]);
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">被复制的返回字段集</param>
        public TBrKnowLedgeExercisePlanlistFields(TBrKnowLedgeExercisePlanlistFields reference)
            : this()
        {
            // A null source also leaves the list empty; otherwise each item is added without
            // cloning, keeping the source order.
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                    base.Add(reference[i]);
            }
        }

        protected TBrKnowLedgeExercisePlanlistFields(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
        #endregion

        #region ICoResult 成员
        /// <summary>
        /// 复制该TBrKnowLedgeExercisePlanlistFields
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new TBrKnowLedgeExercisePlanlistFields(this);
        }
        #endregion
    }
}
