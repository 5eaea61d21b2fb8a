using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetInventoryList
{
	/// <summary>
	/// BrAssetInventoryList字段顺序类
	/// </summary>
	public class TBrAssetInventoryListOrder : TBoFieldOrder<BrAssetInventoryListField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrAssetInventoryListOrder()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="field">字段</param>
		/// <param name="order">顺序类型</param>
		public TBrAssetInventoryListOrder(BrAssetInventoryListField field, BoOrderEnum order)
		{
			// Assigns the sort field and direction; both are enums, so no validation happens here.
			base.OrderField = field;
			base.OrderType = order;
		}

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrAssetInventoryListOrder(TBrAssetInventoryListOrder reference)
			: this()
		{
			// A null reference leaves the default order from the chained parameterless
			// constructor.
			if (reference == null )
			{
				return;
			}
			base.OrderField = reference.OrderField;
			base.OrderType = reference.OrderType;
		}

		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化上下文</param>
		protected TBrAssetInventoryListOrder(SerializationInfo info, StreamingContext context)
			:
			base(info, context)
		{
		}


		/// <summary>
		/// 拷贝对象
		/// </summary>
		/// <returns>拷贝对象</returns>
		public override object Clone()
		{
			// Clone reuses the copy constructor, which copies only OrderField and OrderType.
			return (TBrAssetInventoryListOrder)(new TBrAssetInventoryListOrder(this));
		}
	}
}
