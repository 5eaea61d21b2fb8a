using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CategoryInfo
{
	/// <summary>
	/// 分类字段顺序类
	/// </summary>
	public class TBrCategoryInfoOrder : TBoFieldOrder<BrCategoryInfoField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrCategoryInfoOrder()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="field">字段</param>
		/// <param name="order">顺序类型</param>
		public TBrCategoryInfoOrder(BrCategoryInfoField field, BoOrderEnum order)
		{
			// Sets the base sort field and direction directly; no null check is needed because
			// both are enum values.
			base.OrderField = field;
			base.OrderType = order;
		}

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrCategoryInfoOrder(TBrCategoryInfoOrder reference)
			: this()
		{
			// A null reference leaves the default order from the parameterless constructor rather
			// than throwing.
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
		protected TBrCategoryInfoOrder(SerializationInfo info, StreamingContext context)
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
			// Clone goes through the copy constructor, so it copies the field and direction and
			// nothing else.
			return (TBrCategoryInfoOrder)(new TBrCategoryInfoOrder(this));
		}
	}
}
