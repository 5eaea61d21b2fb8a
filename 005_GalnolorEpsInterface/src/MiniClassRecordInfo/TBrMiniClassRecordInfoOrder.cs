/*
 * Describes one sort key for mini class recording queries by pairing a BrMiniClassRecordInfoField
 * with a BoOrderEnum direction, both kept in the OrderField and OrderType members inherited from
 * TBoFieldOrder. An order can be built empty, from a field and direction, or from another order.
 * The type is marked Serializable, and its protected serialization constructor leaves all
 * restoring to the base class. Clone uses the copy constructor, so a copy has the same field and
 * direction as its source.
 */
using System;
using System.Runtime.Serialization;
using System.Data.OleDb;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Newtonsoft.Json;

namespace Galnolor.EpsInterface.MiniClassRecordInfo
{
    /// <summary>
    /// 迷你课程录播管理排序
    /// </summary>
    [Serializable]
    public class TBrMiniClassRecordInfoOrder : TBoFieldOrder<BrMiniClassRecordInfoField>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrMiniClassRecordInfoOrder()
        {
            // do nothing
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="field">排序字段名称</param>
        /// <param name="order">增减序</param>
        public TBrMiniClassRecordInfoOrder(BrMiniClassRecordInfoField field, BoOrderEnum order)
        {
            // Both values are stored as passed, without any range or null check here.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 复制构造函数
        /// </summary>
        /// <param name="reference">实例对象</param>
        public TBrMiniClassRecordInfoOrder(TBrMiniClassRecordInfoOrder reference)
            : this()
        {
            // With a null source the new order keeps whatever the parameterless constructor left,
            // so copying null gives an empty order instead of an exception.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 序列化的构造函数
        /// </summary>
        /// <param name="info">表示序列化一个对象1必要的数据</param>
        /// <param name="context">描述传递过来或传递过去序列化对象的来源与目的地</param>
        protected TBrMiniClassRecordInfoOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // do nothing
        }
        #endregion 构造函数

        #region 复制接口
        /// <summary>
        /// 复制
        /// </summary>
        /// <returns>副本数据</returns>
        public override object Clone()
        {
            // The copy is a distinct object, so later changes to its field or direction leave this
            // order untouched.
            return new TBrMiniClassRecordInfoOrder(this);
        }
        #endregion 复制接口
    }
}
