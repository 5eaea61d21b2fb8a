/*
 * Holds one sort condition for teaching-homework records: a BrTeachingHomeworkField paired with a
 * BoOrderEnum direction, both kept in properties inherited from TBoFieldOrder. It can be built
 * empty, from a field and order, from another instance, or during deserialization. Clone goes
 * through the copy constructor, so a duplicate carries exactly the same field and order.
 */
#region Using Directives

using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

#endregion

namespace Galnolor.EpsInterface.TeachingHomework
{
    /// <summary>
    /// 排序条件类，继承自TBoFieldOrder，泛述类参数类型为：BrTeachingHomeworkField。
    /// </summary>
    public class TBrTeachingHomeworkOrder : TBoFieldOrder<BrTeachingHomeworkField>
    {
        #region 构造-析构

        /// <summary>
        /// 初始化一个新创建的TBrTeachingHomeworkOrder对象（排序条件）的默认实例。
        /// </summary>
        public TBrTeachingHomeworkOrder()
            : base()
        {
        }

        /// <summary>
        /// 初始化一个新创建的TBrTeachingHomeworkOrder对象（排序条件）的属性。
        /// </summary>
        /// <param name="field">字段。</param>
        /// <param name="order">顺序枚举。</param>
        public TBrTeachingHomeworkOrder(BrTeachingHomeworkField field, BoOrderEnum order)
        {
            // C# implicitly runs the base parameterless constructor before these assignments, so
            // the field and order are set on top of whatever defaults the base establishes.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 以副本初始化一个新创建的TBrTeachingHomeworkOrder对象（排序条件）的默认实例。
        /// </summary>
        /// <param name="reference">参考副本的排序条件。</param>
        public TBrTeachingHomeworkOrder(TBrTeachingHomeworkOrder reference)
            : this()
        {
            // A null reference does not throw; the instance simply stays as the default
            // constructor built it.
            if (reference != null)
            {
                // Only OrderField and OrderType are transferred here, so these two values are what
                // a copy shares with its source.
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        #endregion

        #region 反序列化构造函数

        /// <summary>
        /// 序列化构造函数，在反序列化期间调用。
        /// </summary>
        /// <param name="info">用于存储或检索被序列化对象的数据。</param>
        /// <param name="context">序列化流的来源和目标。</param>
        protected TBrTeachingHomeworkOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region 克隆方法

        /// <summary>
        /// 创建当前实例的一个副本。
        /// </summary>
        /// <returns>当前实例的副本。</returns>
        public override object Clone()
        {
            // Because Clone uses the copy constructor, the clone is a new object with the same
            // field and order as this one.
            return new TBrTeachingHomeworkOrder(this);
        }

        #endregion
    }
}
