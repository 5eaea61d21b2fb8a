/*
 * Collects TBrWSCCCommandTypeOrder sort entries for BrWSCCCommandTypeField in the order they are
 * added. Orders passed to the params constructor are shared with the caller, whereas copying or
 * Clone gives each new collection its own cloned entries, so the copy and the source can be edited
 * independently.
 */
namespace Galnolor.EpsInterface.WSCCCommandType
{
    /// <summary>
    /// Order集合类
    /// </summary>
    public class TBrWSCCCommandTypeOrders : Galnolor.CoBusiness.TBoFieldOrders<BrWSCCCommandTypeField, TBrWSCCCommandTypeOrder>
    {
        /// <summary>
        /// 类初始化
        /// </summary>
        public TBrWSCCCommandTypeOrders()
            : base()
        { }
        /// <summary>
        /// 类初始化
        /// </summary>
        public TBrWSCCCommandTypeOrders(params TBrWSCCCommandTypeOrder[] orders)
            : this()
        {
            // With null the collection starts empty; entries are added by ascending index, so
            // array position becomes list position.
            if (orders != null)
            {
                for (int I = 0; I < orders.Length; I++) Add(orders[I]);
            }
        }
        /// <summary>
        /// 类初始化
        /// </summary>
        public TBrWSCCCommandTypeOrders(TBrWSCCCommandTypeOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Each entry is cloned before adding, and the cast fails if an entry's Clone
                // yields another type.
                for (int I = 0; I < reference.Count; I++) Add((TBrWSCCCommandTypeOrder)(reference[I].Clone()));
            }
        }
        /// <summary>
        /// 序列化实体类的解构  完成序列化操作
        /// </summary>
        public TBrWSCCCommandTypeOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
        /// <summary>
        /// 克隆一个实体类
        /// </summary>
        /// <returns>返回一个克隆实体类</returns>
        public override object Clone()
        {
            // Goes through the copy constructor, so the result is a deep copy.
            return new TBrWSCCCommandTypeOrders(this);
        }
    }
}
