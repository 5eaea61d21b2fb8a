/*
 * Sort key naming one BrScorExamImportRegistField and a BoOrderEnum direction, stored in the
 * inherited OrderField and OrderType properties. The copy constructor and Clone produce a separate
 * instance holding the same two values, and the serialization constructor defers to the base.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ScorExamImportRegist
{
    /// <summary>
    /// 排序类
    /// </summary>
    public class TBrScorExamImportRegistOrder : TBoFieldOrder<BrScorExamImportRegistField>
    {
        public TBrScorExamImportRegistOrder()
            : base()
        {
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="field">字段</param>
        /// <param name="order">排序方式（BoOrderEnum.Desc：降序；BoOrderEnum.Asc：升序）</param>
        public TBrScorExamImportRegistOrder(BrScorExamImportRegistField field, BoOrderEnum order)
        {
            // With no explicit chain, this constructor still runs the parameterless base
            // constructor first and then overwrites the field and the direction.
            this.OrderField = field;
            this.OrderType = order;
        }
        /// <summary>
        /// 拷贝构造方法（深克隆）
        /// </summary>
        /// <param name="reference">被拷贝的对象</param>
        public TBrScorExamImportRegistOrder(TBrScorExamImportRegistOrder reference)
            : this()
        {
            // With a null reference, the object keeps the defaults set by this().
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }
        protected TBrScorExamImportRegistOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        /// <summary>
        /// 克隆方法（深克隆）
        /// </summary>
        /// <returns></returns>
        public override Object Clone()
        {
            return new TBrScorExamImportRegistOrder(this);
        }
    }
}
