/*
 * Holds the sort orders for UserGroupManageUnit queries as a TBoFieldOrders collection keyed by
 * BrUserGroupManageUnitField. It is filled from a params array, from another collection whose
 * orders are each cloned, or from serialization data, and Clone returns a copy made by the copy
 * constructor.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.User.GroupPurview
{
    /// <summary>
    /// <p>用户组管理单位权限表排序集合类</p>
    /// </summary>
    public class TBrUserGroupManageUnitOrders : TBoFieldOrders<BrUserGroupManageUnitField, TBrUserGroupManageUnitOrder>
    {
         #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrUserGroupManageUnitOrders() { }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="orders">要初始化的Fields</param>
        public TBrUserGroupManageUnitOrders(params TBrUserGroupManageUnitOrder[] orders)
            : this()
        {
            // A null array leaves the collection empty rather than throwing.
            if (orders != null)
            {
                for (Int32 i = 0; i < orders.Length; i++)
                    base.Add(orders[i]);
            }
        }

        /// <summary>
        ///  复制构造函数
        /// </summary>
        /// <param name="reference">要被复制的对象</param>
        public TBrUserGroupManageUnitOrders(TBrUserGroupManageUnitOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Clones each order and casts it back, so the copy shares no order objects with
                // the source.
                for (Int32 i = 0; i < reference.Count; i++)
                    base.Add((TBrUserGroupManageUnitOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// Passes serialization data straight to the base, since this class declares no fields of
        /// its own.
        /// </summary>
        public TBrUserGroupManageUnitOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        #region 方法
        /// <summary>
        /// 复制对象方法
        /// </summary>
        /// <returns>复制后对象</returns>
        public override Object Clone()
        {
            return new TBrUserGroupManageUnitOrders(this);
        }
        #endregion
    }
}
