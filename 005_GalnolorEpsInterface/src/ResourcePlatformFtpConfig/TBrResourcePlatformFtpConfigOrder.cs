/*
 * One sort entry pairing a BrResourcePlatformFtpConfigField with a BoOrderEnum direction, held in
 * the inherited OrderField and OrderType. It can be made empty, from a field and direction, as a
 * copy of another entry or by deserialization, and Clone uses the copy constructor to return a new
 * entry with the same two values.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ResourcePlatformFtpConfig
{
    /// <summary>
    /// 信息对象排序
    /// </summary>
    public class TBrResourcePlatformFtpConfigOrder :TBoFieldOrder<BrResourcePlatformFtpConfigField>
	{
		#region 构造函数区
		/// <summary>
		/// 构造函数,默认创建一个空的对象
		/// </summary>
		public TBrResourcePlatformFtpConfigOrder()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="field">排序的子段</param>
		/// <param name="order">排序方式</param>
		public TBrResourcePlatformFtpConfigOrder(BrResourcePlatformFtpConfigField field,BoOrderEnum order)
		{
			// Both values are assigned directly, with no check that the field or direction is
			// meaningful.
			this.OrderField =field;
			this.OrderType =order;
		}

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">被复制的对象</param>
        public TBrResourcePlatformFtpConfigOrder(TBrResourcePlatformFtpConfigOrder reference):this()
        {
            // A null reference leaves the entry as the parameterless constructor made it.
            if (reference!=null)
            {
                // Only these two values are copied; anything else the base class holds is not
                // copied here.
                this.OrderField=reference.OrderField;
                this.OrderType=reference.OrderType;
            }
        }

        /// <summary>
        /// 反序列化对象
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化器</param>
        protected TBrResourcePlatformFtpConfigOrder(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

		#endregion

		#region ICloneable 成员

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <returns>拷贝构造后的对象</returns>
		public override object Clone()
		{
            // Returns a separate object, so changing the clone's field or direction leaves this
            // entry unchanged.
            return new TBrResourcePlatformFtpConfigOrder(this);
		}

		#endregion
	}
}
