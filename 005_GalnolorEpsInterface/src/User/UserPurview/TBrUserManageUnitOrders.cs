/*
 * Holds an ordered list of TBrUserManageUnitOrder sort keys for the authorized management unit
 * table, built on TBoFieldOrders. An instance is filled from a params array, from another list
 * through a per-entry clone, or from serialization data that the base class reads. Clone calls the
 * copy constructor, so the new list and the source do not share entry objects as long as each
 * entry's Clone returns a fresh one.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.User.UserPurview
{
    /// <summary>
    /// 授权管理单位({00be86e1-3346-416e-9d1d-529195f1ed61})表字段排序集合类
    /// <para>授权管理单位字段排序集合</para>
    /// </summary>
    public class TBrUserManageUnitOrders : TBoFieldOrders<BrUserManageUnitField, TBrUserManageUnitOrder>
    {
        /// <summary>
        /// 无参构造函数
        /// <para>构造函数</para>
        /// </summary>
        public TBrUserManageUnitOrders() : base()
        {

        }

        /// <summary>
        /// 带参构造函数
        /// <para>带参构造函数</para>
        /// </summary>
        /// <param name="orders">表字段排序实例数组</param>
        public TBrUserManageUnitOrders(params TBrUserManageUnitOrder[] orders) : this()
        {
            // Null means an empty list; passing a and b adds a and then b, and null elements
            // inside the array go to Add unchanged.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    this.Add(orders[i]);
            }
        }

        /// <summary>
        /// 拷贝构造函数
        /// <para>拷贝构造函数</para>
        /// </summary>
        /// <param name="reference">表字段排序集合的实例</param>
        public TBrUserManageUnitOrders(TBrUserManageUnitOrders reference)
            : this()
        {
            // A null source leaves the list empty.
            if (reference != null)
            {
                // The cast throws InvalidCastException if an entry's Clone returns something other
                // than TBrUserManageUnitOrder.
                for (int i = 0; i < reference.Count; i++)
                    this.Add((TBrUserManageUnitOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// 序列化构造函数
        /// <para>序列化构造函数</para>
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化对象</param>
        public TBrUserManageUnitOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// 复制对象
        /// <para>复制对象</para>
        /// </summary>
        /// <returns>值</returns>
        public override object Clone()
        {
            return new TBrUserManageUnitOrders(this);
        }
    }
}
