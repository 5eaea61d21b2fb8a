/*
 * Holds one sort rule for BrDigHoistflagField: the field to order by and the BoOrderEnum
 * direction, kept in the OrderField and OrderType members inherited from TBoFieldOrder. Clone
 * makes its copy through the copy constructor.
 */
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.DigHoistflag {
    /// <summary>
    /// 数据处理主机标示排序条件集合类。
    /// </summary>
    public class TBrDigHoistflagOrder: TBoFieldOrder<BrDigHoistflagField> {
        /// <summary>
        /// 默认构造函数。
        /// </summary>
        public TBrDigHoistflagOrder(): base(){
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="field">排序字段。</param>
        /// <param name="order">排序方式。</param>
        public TBrDigHoistflagOrder(BrDigHoistflagField field, BoOrderEnum order): this(){
            // Both values are set after the parameterless constructor has run, so they replace any
            // defaults the base set.
            this.OrderField = field;
            this.OrderType = order;
        }
        
        /// <summary>
        /// 拷贝构造函数。
        /// </summary>
        /// <param name="reference">被引用对象。</param>
        public TBrDigHoistflagOrder(TBrDigHoistflagOrder reference): this(){
            // With a null reference the new order keeps the base defaults instead of throwing.
            if(reference != null){
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }
        
        /// <summary>
        /// Only the base class reads serialized state; this type adds no fields of its own.
        /// </summary>
        protected TBrDigHoistflagOrder(SerializationInfo info, StreamingContext context): base(info, context){
        }
        
        public override object Clone(){
            return new TBrDigHoistflagOrder(this);
        }
    }
}
