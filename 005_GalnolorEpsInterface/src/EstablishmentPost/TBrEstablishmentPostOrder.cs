/*
 * Pairs one establishment post field with a sort direction for ordering business objects. An
 * instance is made empty, from a field and a direction, or by copying another order. Clone builds
 * a new instance from the current OrderField and OrderType through the copy constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.EstablishmentPost
{
    /// <summary>
    /// 编制岗位业务对象排序类
    /// </summary>
    public class TBrEstablishmentPostOrder : TBoFieldOrder<BrEstablishmentPostField>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrEstablishmentPostOrder()
        {

        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="field">字段</param>
        /// <param name="order">排序方式</param>
        public TBrEstablishmentPostOrder(BrEstablishmentPostField field, BoOrderEnum order)
        {
            // Both values are set directly. This constructor does not chain to the parameterless
            // one, but that constructor's body is empty, so the resulting state is the same.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">创建样本</param>
        public TBrEstablishmentPostOrder(TBrEstablishmentPostOrder reference)
            :this()
        {
            // A null reference keeps whatever OrderField and OrderType the base class gives by
            // default.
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
        protected TBrEstablishmentPostOrder(SerializationInfo info, StreamingContext context)
            :base(info,context)
        {

        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new TBrEstablishmentPostOrder(this);
        }
    }
}
