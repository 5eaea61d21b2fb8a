using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PerAppSegmentation
{
	/// <summary>
	/// 指派信息表数据排序定义
	/// </summary>
	public class TBrPerAppSegmentationOrder : TBoFieldOrder<BrPerAppSegmentationField>
	{
		/// <summary>
		/// 创建指派信息表的数据字段排序方式
		/// </summary>
		public TBrPerAppSegmentationOrder() : base()
		{
		}

		/// <summary>
		/// 创建指派信息表指定字段的排序方式
		/// </summary>
		/// <param name="field">要排序的字段</param>
		/// <param name="order">排序方式</param>
		public TBrPerAppSegmentationOrder(BrPerAppSegmentationField field, BoOrderEnum order) : base()
		{
			// Both values are assigned after base construction and replace its defaults.
			OrderField = field;
			OrderType = order;
		}

		/// <summary>
		/// 创建与指定的数据字段排序方式含有相同设置的数据字段排序方式
		/// </summary>
		/// <param name="reference">作为参照的数据字段排序方式</param>
		public TBrPerAppSegmentationOrder(TBrPerAppSegmentationOrder reference) : this()
		{
			// A null reference keeps the defaults set by the parameterless constructor.
			if (reference != null)
			{
				// Copying both the field and the direction keeps the copy sorting the same way as
				// its reference.
				OrderField = reference.OrderField;
				OrderType = reference.OrderType;
			}
		}

		/// <summary>
		/// 通过序列化信息和流上下文处理序列化
		/// </summary>
		/// <param name="info">系列化将用到的对象的信息</param>
		/// <param name="context">目标对象的数据流的上下文</param>
		protected TBrPerAppSegmentationOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 生成当前对象的一个克隆
		/// </summary>
		/// <returns>返回一个当前对象的克隆</returns>
		public override object Clone()
		{
			// The clone comes from the copy constructor and carries the same field and direction.
			return new TBrPerAppSegmentationOrder(this);
		}
	}
}
