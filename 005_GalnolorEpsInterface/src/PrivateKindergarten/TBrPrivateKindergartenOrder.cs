using System;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.PrivateKindergarten
{
	/// <summary>
	/// 民办幼儿园类排序，民办幼儿园类排序。
	/// 创建日期:2019/11/5 20:27:24
	/// 说    明：民办幼儿园表民办幼儿园<br>
	/// 支持范围：支持民办幼儿园列表<br>
	/// </summary>
	public class TBrPrivateKindergartenOrder : TBoFieldOrder<BrPrivateKindergartenField>
	{

        /// <summary>
        /// 初始化民办幼儿园类排序实例，默认正序排列。
        /// </summary>
        public TBrPrivateKindergartenOrder() : base()
        {
		}

        /// <summary>
        /// 利用特定的民办幼儿园字段及排序方式初始化民办幼儿园类排序实例。
        /// </summary>
        /// <param name="field">
        /// 民办幼儿园字段；
        /// </param>
        /// <param name="order">
        /// 排序方式；
        /// </param>
        public TBrPrivateKindergartenOrder(BrPrivateKindergartenField field, BoOrderEnum order) : this()
		{
			// The field and the direction are set after the base defaults, so they replace the
			// default ascending order.
			base.OrderField = field;
			base.OrderType = order;
		}
		/// <summary>
		/// 利用特定的民办幼儿园类排序初始化民办幼儿园类排序实例。
		/// </summary>
		/// <param name="reference">
		/// 民办幼儿园类排序；
		/// </param>
		public TBrPrivateKindergartenOrder(TBrPrivateKindergartenOrder reference) : this()
		{
			// A null reference leaves the base defaults in place.
			if (reference != null)
			{
				// Only the field and the direction are copied from the reference.
				base.OrderField = reference.OrderField;
				base.OrderType = reference.OrderType;
			}
		}

		protected TBrPrivateKindergartenOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Clone returns a new order with the same field and direction.
		/// </summary>
		public override Object Clone()
		{
			return new TBrPrivateKindergartenOrder(this);
		}
	}
}
