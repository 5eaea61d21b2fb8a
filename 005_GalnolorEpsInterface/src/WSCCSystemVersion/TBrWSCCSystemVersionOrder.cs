using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WSCCSystemVersion
{
	/// <summary>
	/// BrWSCCSystemVersion字段顺序类
	/// </summary>
	public class TBrWSCCSystemVersionOrder : TBoFieldOrder<BrWSCCSystemVersionField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrWSCCSystemVersionOrder()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="field">字段</param>
		/// <param name="order">顺序类型</param>
		public TBrWSCCSystemVersionOrder(BrWSCCSystemVersionField field, BoOrderEnum order)
		{
			// Assigns the sort field and direction on the base; both are enum values.
			base.OrderField = field;
			base.OrderType = order;
		}

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrWSCCSystemVersionOrder(TBrWSCCSystemVersionOrder reference)
			: this()
		{
			// A null reference leaves the defaults set by the chained parameterless constructor.
			if (reference == null )
			{
				return;
			}
			// Only the field and the direction are copied; any state added to the base later must
			// be copied here too.
			base.OrderField = reference.OrderField;
			base.OrderType = reference.OrderType;
		}

		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化上下文</param>
		protected TBrWSCCSystemVersionOrder(SerializationInfo info, StreamingContext context)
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
			// Clone goes through the copy constructor to produce a separate order object.
			return (TBrWSCCSystemVersionOrder)(new TBrWSCCSystemVersionOrder(this));
		}
	}
}
