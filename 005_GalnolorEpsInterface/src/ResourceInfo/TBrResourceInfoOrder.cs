using System;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.ResourceInfo
{
	/// <summary>
	/// 资源信息类排序，资源信息类排序。
	/// 创建日期:2020/1/9 15:19:29
	/// 说    明：资源信息表<br>
	/// 支持范围：支持资源信息列表<br>
	/// </summary>
	public class TBrResourceInfoOrder : TBoFieldOrder<BrResourceInfoField>
	{

        /// <summary>
        /// 初始化资源信息类排序实例，默认正序排列。
        /// </summary>
        public TBrResourceInfoOrder() : base()
        {
		}

        /// <summary>
        /// 利用特定的资源信息字段及排序方式初始化资源信息类排序实例。
        /// </summary>
        /// <param name="field">
        /// 资源信息字段；
        /// </param>
        /// <param name="order">
        /// 排序方式；
        /// </param>
        public TBrResourceInfoOrder(BrResourceInfoField field, BoOrderEnum order) : this()
		{
			// The field and the direction are set after the base defaults, so they replace the
			// default ascending order.
			base.OrderField = field;
			base.OrderType = order;
		}
		/// <summary>
		/// 利用特定的资源信息类排序初始化资源信息类排序实例。
		/// </summary>
		/// <param name="reference">
		/// 资源信息类排序；
		/// </param>
		public TBrResourceInfoOrder(TBrResourceInfoOrder reference) : this()
		{
			// A null reference leaves the base defaults in place.
			if (reference != null)
			{
				// Only the field and the direction are copied from the reference.
				base.OrderField = reference.OrderField;
				base.OrderType = reference.OrderType;
			}
		}

		protected TBrResourceInfoOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Clone returns a new order with the same field and direction.
		/// </summary>
		public override Object Clone()
		{
			return new TBrResourceInfoOrder(this);
		}
	}
}
