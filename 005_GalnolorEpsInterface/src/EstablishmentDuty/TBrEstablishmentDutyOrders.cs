/*
 * Sorting support for the establishment duty fields: a single order that pairs a field with a
 * direction, and a collection that holds such orders. The collection's copy constructor clones
 * each order. An order's Clone copies its field and direction into a new instance through its own
 * copy constructor. Cloning the collection therefore yields new order objects with the same values
 * in the same index order. Orders passed through the parameter array are added without cloning.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.EstablishmentDuty
{
    #region TBrEstablishmentDutyOrders 设置知能检测机构编号及监考人员管理名单的排序对象集.
    /// <summary>
    /// 设置知能检测机构编号及监考人员管理名单的排序对象集。
    /// </summary>
    public class TBrEstablishmentDutyOrders: TBoFieldOrders<BrEstablishmentDutyField, TBrEstablishmentDutyOrder>
    {
        /// <summary>
        /// 构造方法。
        /// </summary>
        public TBrEstablishmentDutyOrders(): base()
        {
        }
        
        /// <summary>
        /// 构造方法。
        /// </summary>
        /// <param name="orders">初始化添加的排序对象集。</param>
        public TBrEstablishmentDutyOrders(params TBrEstablishmentDutyOrder[] orders): this()
        {
            // Passing no orders gives an empty array, so only an explicit null is skipped here.
            if (orders != null) 
            {
                for (int i=0; i<orders.Length; i++) this.Add(orders[i]);
            }
        }
        
        /// <summary>
        /// 构造方法。克隆构造对象。
        /// </summary>
        /// <param name="reference">克隆的参照对象。</param>
        public TBrEstablishmentDutyOrders(TBrEstablishmentDutyOrders reference): this()
        {
            if (reference != null) 
            {
                // Calls TBrEstablishmentDutyOrder.Clone, defined below, which returns a new order
                // carrying the same field and direction.
                for (int i=0; i<reference.Count; i++) this.Add((TBrEstablishmentDutyOrder) reference[i].Clone());
            }
        }
        
        /// <summary>
        /// 遵循ISerializable接口的还原构造方法。
        /// .NET Framework的内部以此实现序列化。
        /// </summary>
        /// <param name="info">当前被序列化的对象都将维护到SerializationInfo中。</param>
        /// <param name="context">序列化分发都将维护到StreamingContext中。</param>
        public TBrEstablishmentDutyOrders(System.Runtime.Serialization.SerializationInfo info, 
                              System.Runtime.Serialization.StreamingContext context): base(info, context) 
        {
        }
        
        /// <summary>
        /// 克隆本身（成员级“非关联”复原的对象）。
        /// </summary>
        /// <returns>返回复制的对象重复。</returns>
        public override object Clone()
        {
            // Two orders in the source give a new collection of two new orders with equal fields
            // and directions.
            return new TBrEstablishmentDutyOrders(this);
        }
    }
    #endregion

    #region TBrEstablishmentDutyOrder 设置知能检测机构编号及监考人员管理名单的排序对象.
    /// <summary>
    /// 设置知能检测机构编号及监考人员管理名单的排序对象。
    /// </summary>
    public class TBrEstablishmentDutyOrder : TBoFieldOrder<BrEstablishmentDutyField>
    {
        /// <summary>
        /// 构造方法。
        /// </summary>
        public TBrEstablishmentDutyOrder(): base()
        {
        }
        
        /// <summary>
        /// 构造方法。
        /// </summary>
        /// <param name="field">排序字段。</param>
        /// <param name="order">排序方式。</param>
        public TBrEstablishmentDutyOrder(BrEstablishmentDutyField field, BoOrderEnum order): this()
        {
            // Both properties are set after the chained parameterless constructor has run the base
            // initialisation, so these values replace whatever defaults it set.
            this.OrderField = field;
            this.OrderType = order;
        }
        
        /// <summary>
        /// 构造方法。克隆构造对象。
        /// </summary>
        /// <param name="reference">克隆的参照对象。</param>
        public TBrEstablishmentDutyOrder(TBrEstablishmentDutyOrder reference): this()
        {
            // With a null source the order keeps the defaults from the base constructor rather
            // than throwing.
            if (reference != null) 
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }
        
        /// <summary>
        /// 遵循ISerializable接口的还原构造方法。
        /// .NET Framework的内部以此实现序列化。
        /// </summary>
        /// <param name="info">当前被序列化的对象都将维护到SerializationInfo中。</param>
        /// <param name="context">序列化分发都将维护到StreamingContext中。</param>
        protected TBrEstablishmentDutyOrder(System.Runtime.Serialization.SerializationInfo info, 
                              System.Runtime.Serialization.StreamingContext context): base(info, context) 
        {
        }
        
        /// <summary>
        /// 克隆本身（成员级“非关联”复原的对象）。
        /// </summary>
        /// <returns>返回复制的对象重复。</returns>
        public override object Clone()
        {
            // Copies just the two properties that the copy constructor sets, the field and the
            // direction.
            return new TBrEstablishmentDutyOrder(this);
        }
    }
    #endregion
}
