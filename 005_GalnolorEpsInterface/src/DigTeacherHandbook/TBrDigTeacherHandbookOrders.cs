/*
 * Holds the sort orders for teacher handbook fields as a typed collection over the shared
 * field-order base. Orders enter in one of two ways: from a parameter array, where the caller's
 * objects are added as they are, or by copying another collection, where each entry's Clone result
 * is added in index order. Clone itself uses that copy path.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.DigTeacherHandbook
{
    #region TBrDigTeacherHandbookOrders 教师手册表的排序对象集.
    /// <summary>
    /// 教师手册表的排序对象集。
    /// </summary>
    public class TBrDigTeacherHandbookOrders: TBoFieldOrders<BrDigTeacherHandbookField, TBrDigTeacherHandbookOrder>
    {
        /// <summary>
        /// 构造方法。
        /// </summary>
        public TBrDigTeacherHandbookOrders(): base()
        {
        }
        
        /// <summary>
        /// 构造方法。
        /// </summary>
        /// <param name="orders">初始化添加的排序对象集。</param>
        public TBrDigTeacherHandbookOrders(params TBrDigTeacherHandbookOrder[] orders): this()
        {
            // An empty argument list arrives as an empty array, so this check only guards against
            // an explicit null.
            if (orders != null) 
            {
                for (int i=0; i<orders.Length; i++) this.Add(orders[i]);
            }
        }
        
        /// <summary>
        /// 构造方法。克隆构造对象。
        /// </summary>
        /// <param name="reference">克隆的参照对象。</param>
        public TBrDigTeacherHandbookOrders(TBrDigTeacherHandbookOrders reference): this()
        {
            // A null source leaves the collection empty, as the chained parameterless constructor
            // set it up.
            if (reference != null) 
            {
                for (int i=0; i<reference.Count; i++) this.Add((TBrDigTeacherHandbookOrder) reference[i].Clone());
            }
        }
        
        /// <summary>
        /// 遵循ISerializable接口的还原构造方法。
        /// .NET Framework的内部以此实现序列化。
        /// </summary>
        /// <param name="info">当前被序列化的对象都将维护到SerializationInfo中。</param>
        /// <param name="context">序列化分发都将维护到StreamingContext中。</param>
        public TBrDigTeacherHandbookOrders(System.Runtime.Serialization.SerializationInfo info, 
                              System.Runtime.Serialization.StreamingContext context): base(info, context) 
        {
        }
        
        /// <summary>
        /// 克隆本身（成员级“非关联”复原的对象）。
        /// </summary>
        /// <returns>返回复制的对象重复。</returns>
        public override object Clone()
        {
            // The copy constructor makes a new collection of cloned orders.
            return new TBrDigTeacherHandbookOrders(this);
        }
    }
    #endregion
}
