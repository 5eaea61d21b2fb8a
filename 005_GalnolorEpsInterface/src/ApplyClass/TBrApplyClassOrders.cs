/*
 * Holds an ordered list of TBrApplyClassOrder sort entries keyed by BrApplyClassField, on top of
 * the shared field-order collection base. The params constructor stores the given orders
 * themselves, while the copy constructor and Clone build a deep copy by cloning each entry, so
 * changing a clone's entries leaves the source untouched.
 */
namespace Galnolor.EpsInterface.ApplyClass
{
    /// <summary>
    /// Order集合
    /// </summary>
    public class TBrApplyClassOrders : Galnolor.CoBusiness.TBoFieldOrders<BrApplyClassField, TBrApplyClassOrder>
    {
        /// <summary>
        /// 初始化内容
        /// </summary>
        public TBrApplyClassOrders()
            : base()
        { }
        /// <summary>
        /// 初始化内容
        /// </summary>
        public TBrApplyClassOrders(params TBrApplyClassOrder[] orders)
            : this()
        {
            // A null array leaves the collection empty rather than throwing.
            if (orders != null)
            {
                for (int I = 0; I < orders.Length; I++) Add(orders[I]);
            }
        }
        /// <summary>
        /// 初始化内容
        /// </summary>
        public TBrApplyClassOrders(TBrApplyClassOrders reference)
            : this()
        {
            if (reference != null)
            {
                // The cast assumes each entry's Clone returns a TBrApplyClassOrder; any other type
                // throws InvalidCastException.
                for (int I = 0; I < reference.Count; I++) Add((TBrApplyClassOrder)(reference[I].Clone()));
            }
        }
        /// <summary>
        /// 序列化实体类的解构  完成序列化操作
        /// </summary>
        public TBrApplyClassOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
        /// <summary>
        /// 克隆一个实体类
        /// </summary>
        /// <returns>返回一个实体类</returns>
        public override object Clone()
        {
            return new TBrApplyClassOrders(this);
        }
    }
}
