/*
 * Describes a sort on one score make-up registration field: OrderField picks the field and
 * OrderType the direction. Both are set by the two-argument constructor or copied from another
 * order. Clone copies those two values into a new instance, and a protected constructor restores
 * them from serialized data through the base class.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ExamAddScoreRegist
{
    /// <summary>
    /// 成绩补录业务对象排序类
    /// </summary>
    public class TBrExamAddScoreRegistOrder : TBoFieldOrder<BrExamAddScoreRegistField>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrExamAddScoreRegistOrder()
        {

        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="field">字段</param>
        /// <param name="order">排序方式</param>
        public TBrExamAddScoreRegistOrder(BrExamAddScoreRegistField field, BoOrderEnum order)
        {
            // Any field value and BoOrderEnum value are accepted exactly as given, with no check
            // made here.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">创建样本</param>
        public TBrExamAddScoreRegistOrder(TBrExamAddScoreRegistOrder reference)
            :this()
        {
            // Copying covers only these two properties. For a null reference, the new order keeps
            // its defaults.
            if(reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 构造函数,Remoting传输
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrExamAddScoreRegistOrder(SerializationInfo info, StreamingContext context)
            :base(info,context)
        {

        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new TBrExamAddScoreRegistOrder(this);
        }
    }
}
