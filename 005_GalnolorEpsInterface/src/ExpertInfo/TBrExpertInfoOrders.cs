/*
 * Collection of sort orders for the expert table fields, typed over the shared field-order base.
 * It is filled either straight from a parameter array or by copying another collection, which adds
 * each entry's Clone result in index order. Clone uses the copy path.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ExpertInfo
{
    #region TBrExpertInfoOrders 专家表的排序对象集.
    /// <summary>
    /// 专家表的排序对象集。
    /// </summary>
    public class TBrExpertInfoOrders: TBoFieldOrders<BrExpertInfoField, TBrExpertInfoOrder>
    {
        /// <summary>
        /// 构造方法。
        /// </summary>
        public TBrExpertInfoOrders(): base()
        {
        }
        
        /// <summary>
        /// 构造方法。
        /// </summary>
        /// <param name="orders">初始化添加的排序对象集。</param>
        public TBrExpertInfoOrders(params TBrExpertInfoOrder[] orders): this()
        {
            // Only an explicit null argument skips filling; a call with no arguments still passes
            // an array.
            if (orders != null) 
            {
                // The caller's order objects themselves are added, not copies.
                for (int i=0; i<orders.Length; i++) this.Add(orders[i]);
            }
        }
        
        /// <summary>
        /// 构造方法。克隆构造对象。
        /// </summary>
        /// <param name="reference">克隆的参照对象。</param>
        public TBrExpertInfoOrders(TBrExpertInfoOrders reference): this()
        {
            // A null source gives an empty collection.
            if (reference != null) 
            {
                for (int i=0; i<reference.Count; i++) this.Add((TBrExpertInfoOrder) reference[i].Clone());
            }
        }
        
        /// <summary>
        /// 遵循ISerializable接口的还原构造方法。
        /// .NET Framework的内部以此实现序列化。
        /// </summary>
        /// <param name="info">当前被序列化的对象都将维护到SerializationInfo中。</param>
        /// <param name="context">序列化分发都将维护到StreamingContext中。</param>
        public TBrExpertInfoOrders(System.Runtime.Serialization.SerializationInfo info, 
                              System.Runtime.Serialization.StreamingContext context): base(info, context) 
        {
        }
        
        /// <summary>
        /// 克隆本身（成员级“非关联”复原的对象）。
        /// </summary>
        /// <returns>返回复制的对象重复。</returns>
        public override object Clone()
        {
            // Returns a new collection of cloned orders in the same sequence as this one.
            return new TBrExpertInfoOrders(this);
        }
    }
    #endregion
}
