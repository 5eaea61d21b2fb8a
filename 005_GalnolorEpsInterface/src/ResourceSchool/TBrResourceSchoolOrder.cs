/*
 * Represents one sort instruction for TBrResourceSchool data: the field to sort by and the
 * direction, held in the OrderField and OrderType properties of the TBoFieldOrder base. It can be
 * built empty, from a field and a direction, by copying another order, or from serialization data,
 * and Clone uses the copy constructor.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ResourceSchool
{
    /// <summary>
    /// 排序: TBrResourceSchool
    /// </summary>
    [Serializable]
    public class TBrResourceSchoolOrder : TBoFieldOrder<BrResourceSchoolField>
    {
        #region 构造方法
        /// <summary>
        /// 初始化TBrResourceSchoolOrder实例。
        /// </summary>
        public TBrResourceSchoolOrder() : base() { }

        /// <summary>
        /// 初始化TBrResourceSchoolOrder实例。
        /// </summary>
        /// <param name="field">BrResourceSchoolField。</param>
        /// <param name="order">BoOrderEnum。</param>
        public TBrResourceSchoolOrder(BrResourceSchoolField field, BoOrderEnum order)
        {
            // This constructor has no this() call, so the base parameterless constructor runs
            // implicitly before both values are assigned.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 初始化TBrResourceSchoolOrder实例。
        /// </summary>
        /// <param name="reference">参考对象。</param>
        public TBrResourceSchoolOrder(TBrResourceSchoolOrder reference)
            : this()
        {
            // A null reference leaves both properties at the values the base constructor set.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 初始化TBrResourceSchoolOrder实例。
        /// </summary>
        /// <param name="info">System.Runtime.Serialization.SerializationInfo对象。</param>
        /// <param name="context">System.Runtime.Serialization.StreamingContext对象。</param>
        protected TBrResourceSchoolOrder(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        #region 方法(公共)
        /// <summary>
        /// 获取此实例的副本。
        /// </summary>
        /// <returns>此实例的副本。</returns>
        public override object Clone()
        {
            // The copy is a separate object with the same field and direction, so later
            // assignments to its properties leave this instance unchanged.
            return new TBrResourceSchoolOrder(this);
        }
        #endregion
    }
}
