using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AreaInfo
{
	/// <summary>
	/// BrAreaInfo字段顺序类
	/// </summary>
	public class TBrAreaInfoOrder : TBoFieldOrder<BrAreaInfoField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrAreaInfoOrder()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="field">字段</param>
		/// <param name="order">顺序类型</param>
		public TBrAreaInfoOrder(BrAreaInfoField field, BoOrderEnum order)
		{
			// Sets the base sort field and direction directly from the given enums.
			base.OrderField = field;
			base.OrderType = order;
		}

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrAreaInfoOrder(TBrAreaInfoOrder reference)
			: this()
		{
			// A null reference keeps the default order from the chained parameterless constructor.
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
		protected TBrAreaInfoOrder(SerializationInfo info, StreamingContext context)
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
			// Clone builds a new order through the copy constructor, copying only the field and
			// direction.
			return (TBrAreaInfoOrder)(new TBrAreaInfoOrder(this));
		}
	}
}
