/*
 * Expresses one sort key for UserSpaceComparison records: a BrUserSpaceComparisonField together
 * with a BoOrderEnum direction. Both are held in the inherited properties OrderField and
 * OrderType, and copy construction and Clone carry over exactly those two values.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.EpsInterface.UserSpaceComparison;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.UserSpaceComparison
{
    /// <summary>
    /// 功能领域对象集合类 UserSpaceComparison 
    /// <para>用户空间对比表</para>
    /// </summary>
    public class TBrUserSpaceComparisonOrder : TBoFieldOrder<BrUserSpaceComparisonField>
    {

        /// <summary>
        /// 缺省构造器。
        /// </summary>
        public TBrUserSpaceComparisonOrder()
            : base()
        {
        }

        /// <summary>
        /// 构造器。
        /// </summary>
        /// <param name="field">排序字段。</param>
        /// <param name="order">排序方向。</param>
        public TBrUserSpaceComparisonOrder(BrUserSpaceComparisonField field, BoOrderEnum order)
            : base()
        {
            // Field and direction are written after the base default constructor runs, overriding
            // whatever it set.
            OrderField = field;
            OrderType = order;
        }

        /// <summary>
        /// 复制构造器。
        /// </summary>
        /// <param name="reference">需要复制的TBrUserSpaceComparisonOrder实例。</param>
        public TBrUserSpaceComparisonOrder(TBrUserSpaceComparisonOrder reference)
            : this()
        {
            // With a null reference the new order keeps its defaults instead of throwing.
            if (null == reference)
                return;
            OrderField = reference.OrderField;
            OrderType = reference.OrderType;
        }

        /// <summary>
        /// 序列化构造器。
        /// </summary>
        /// <param name="info">SerializationInfo。</param>
        /// <param name="context">StreamingContext。</param>
        protected TBrUserSpaceComparisonOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        
        /// <summary>
        ///克隆
        /// </summary>
        /// <returns>克隆体</returns> 
        public override object Clone()
        {
            // Cloning an order built from field F and direction D gives a new object whose
            // OrderField is F and whose OrderType is D.
            return new TBrUserSpaceComparisonOrder(this);
        }
    }
}
