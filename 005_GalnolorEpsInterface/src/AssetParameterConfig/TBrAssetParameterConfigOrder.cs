using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetParameterConfig
{
	/// <summary>
	/// 资产配置字段顺序类
	/// </summary>
	public class TBrAssetParameterConfigOrder : TBoFieldOrder<BrAssetParameterConfigField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrAssetParameterConfigOrder()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="field">字段</param>
		/// <param name="order">顺序类型</param>
		public TBrAssetParameterConfigOrder(BrAssetParameterConfigField field, BoOrderEnum order)
		{
			// Stores the sort field and direction on the base; both are enums, so null cannot
			// occur.
			base.OrderField = field;
			base.OrderType = order;
		}

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrAssetParameterConfigOrder(TBrAssetParameterConfigOrder reference)
			: this()
		{
			// A null reference leaves the default order set by the chained parameterless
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
		protected TBrAssetParameterConfigOrder(SerializationInfo info, StreamingContext context)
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
			// Clone relies on the copy constructor, so any state added to the base order must also
			// be copied there.
			return (TBrAssetParameterConfigOrder)(new TBrAssetParameterConfigOrder(this));
		}
	}
}
