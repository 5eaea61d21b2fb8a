using System;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.TeacherPersonnel
{
    #region 记录集：TBrTeacherPersonnelHouseOrders 教师住房补贴信息排序集
    /// <summary>
    ///     <para>class TBrTeacherPersonnelHouseOrders: 教师住房补贴信息排序集基类实现</para>
    /// </summary>
    public class TBrTeacherPersonnelHouseOrders:  Galnolor.CoBusiness.TBoFieldOrders<BrTeacherPersonnelHouseField, TBrTeacherPersonnelHouseOrder>
    {
        #region 构造函数
        /// <summary>
        /// 日期: 2016-05-26 10:38:45
        /// 描述: TBrTeacherPersonnelHouseOrders 构造函数
        /// </summary>
        public TBrTeacherPersonnelHouseOrders()
        {
        }

        /// <summary>
        /// 日期: 2016-05-26 10:38:45
        /// 描述: TBrTeacherPersonnelHouseOrders 构造函数
        /// </summary>
        /// <param name='orders'>TBrTeacherPersonnelHouseOrder列表</param>
        public TBrTeacherPersonnelHouseOrders(params TBrTeacherPersonnelHouseOrder[] orders):
            this()
        {
            // A null array leaves the list empty; with params, calling with no arguments passes an
            // empty array and also gives an empty list.
            if (orders != null) {
                // Orders are added in argument order, which is the order sort keys are listed in,
                // so the first argument comes first. The same order objects are added, not clones.
                for (int index = 0; index < orders.Length; index++) 	Add(orders[index]);
            }
        }

        /// <summary>
        /// 日期: 2016-05-26 10:38:45
        /// 描述: TBrTeacherPersonnelHouseOrders 构造函数
        /// </summary>
        /// <param name='reference'>TBrTeacherPersonnelHouseOrders 的参考对象</param>
        public TBrTeacherPersonnelHouseOrders(TBrTeacherPersonnelHouseOrders reference) : this()
        {
            // A null reference leaves the list empty rather than throwing.
            if (reference != null){
                // Each sort order is cloned and added in the same position, so the copy keeps the
                // key sequence and changing an order in one list does not affect the other.
                for (int index = 0; index < reference.Count; index++)
                    Add((TBrTeacherPersonnelHouseOrder) reference[index].Clone());
            }
        }
        #endregion

        #region 序列化
        /// <summary>
        /// 日期: 2016-05-26 10:38:45
        /// 描述: TBrTeacherPersonnelHouseOrders 构造函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        public TBrTeacherPersonnelHouseOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion

        #region Clone
        /// <summary>
        /// 日期: 2016-05-26 10:38:45
        /// 描述: 克隆
        /// </summary>
        /// <returns>克隆后的对象</returns>
        public override Object Clone()
        {
            // Clone goes through the copy constructor, so it returns a new list of cloned orders
            // in the same sequence.
            return new TBrTeacherPersonnelHouseOrders(this);
        }
        #endregion
    }
    #endregion
}
