using System;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.ResourceSharedType
{
	/// <summary>
	/// 获取共享类型相关的备课信息集合，获取共享类型相关的备课信息集合。
	/// 创建日期:2018/12/27 11:26:37
	/// 说    明：获取共享类型相关的备课信息集合;<br>
	/// 支持范围：支持资源类型,支持资源状态的查询<br>
	/// </summary>
	public class TBrResourceSharedTypeOrders : TBoFieldOrders<BrResourceSharedTypeField, TBrResourceSharedTypeOrder>
	{

        /// <summary>
        /// 初始化获取共享类型相关的备课信息集合实例。
        /// </summary>
        public TBrResourceSharedTypeOrders() : base()
        {
        }

		/// <summary>
		///  使用特定的获取共享类型相关的备课信息集合初始化获取共享类型相关的备课信息集合实例。
		/// </summary> 
		/// <param name="orders">
		/// 排序数组；
		/// </param>
        public TBrResourceSharedTypeOrders(params TBrResourceSharedTypeOrder[] orders) : this()
        {
            // A null array leaves the collection empty rather than throwing.
            if (orders != null)
            {
                // The array's order becomes the sort priority; the instances are stored as given,
                // without cloning, so later changes to them show up here.
                for (int i = 0; i < orders.Length; i++)
                    base.Add(orders[i]);
            }
        }
		/// <summary>
		///  使用特定的获取共享类型相关的备课信息集合初始化获取共享类型相关的备课信息集合实例。
		/// </summary> 
		/// <param name="reference">
		/// 获取共享类型相关的备课信息集合；
		/// </param>
        public TBrResourceSharedTypeOrders(TBrResourceSharedTypeOrders reference) : this()
        {
            // A null reference yields an empty collection instead of an exception.
            if (reference != null)
            {
                // Each order is cloned, so the new collection owns its entries.
                for (int i = 0; i < reference.Count; i++)
                    base.Add((TBrResourceSharedTypeOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// Deserialization restores the contents entirely through the base constructor.
        /// </summary>
        public TBrResourceSharedTypeOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Clone is a deep copy: it returns a new collection with every order cloned.
        /// </summary>
        public override Object Clone()
        {
            return new TBrResourceSharedTypeOrders(this);
        }
    }
	/// <summary>
	/// 获取共享类型相关的备课信息类排序，获取共享类型相关的备课信息类排序。
	/// 创建日期:2018/12/27 11:26:37
	/// 说    明：获取共享类型相关的备课信息集合;<br>
	/// 支持范围：支持资源类型,支持资源状态的查询<br>
	/// </summary>
	public class TBrResourceSharedTypeOrder : TBoFieldOrder<BrResourceSharedTypeField>
	{

        /// <summary>
        /// 初始化获取共享类型相关的备课信息类排序实例，默认正序排列。
        /// </summary>
        public TBrResourceSharedTypeOrder() : base()
        {
		}

        /// <summary>
        /// 利用特定的获取共享类型相关的备课信息字段及排序方式初始化获取共享类型相关的备课信息类排序实例。
        /// </summary>
        /// <param name="field">
        /// 获取共享类型相关的备课信息字段；
        /// </param>
        /// <param name="order">
        /// 排序方式；
        /// </param>
        public TBrResourceSharedTypeOrder(BrResourceSharedTypeField field, BoOrderEnum order) : this()
		{
			// The field and the direction replace the defaults that the base constructor set.
			base.OrderField = field;
			base.OrderType = order;
		}
		/// <summary>
		/// 利用特定的获取共享类型相关的备课信息类排序初始化获取共享类型相关的备课信息类排序实例。
		/// </summary>
		/// <param name="reference">
		/// 获取共享类型相关的备课信息类排序；
		/// </param>
		public TBrResourceSharedTypeOrder(TBrResourceSharedTypeOrder reference) : this()
		{
			// A null reference leaves the base defaults in place.
			if (reference != null)
			{
				// Only the field and the direction are carried over.
				base.OrderField = reference.OrderField;
				base.OrderType = reference.OrderType;
			}
		}

		protected TBrResourceSharedTypeOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Clone builds a new order through the copy constructor.
		/// </summary>
		public override Object Clone()
		{
			return new TBrResourceSharedTypeOrder(this);
		}
	}
}
