using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PointsLevel
{
	/// <summary>
	/// 积分等级表数据排序定义
	/// </summary>
	public class TBrPointsLevelOrder : TBoFieldOrder<BrPointsLevelField>
	{
		/// <summary>
		/// 创建积分等级表的数据字段排序方式
		/// </summary>
		public TBrPointsLevelOrder() : base()
		{
		}

		/// <summary>
		/// 创建积分等级表指定字段的排序方式
		/// </summary>
		/// <param name="field">要排序的字段</param>
		/// <param name="order">排序方式</param>
		public TBrPointsLevelOrder(BrPointsLevelField field, BoOrderEnum order) : base()
		{
			// Both values are set after the base constructor, so they replace whatever defaults it
			// assigns.
			OrderField = field;
			OrderType = order;
		}

		/// <summary>
		/// 创建与指定的数据字段排序方式含有相同设置的数据字段排序方式
		/// </summary>
		/// <param name="reference">作为参照的数据字段排序方式</param>
		public TBrPointsLevelOrder(TBrPointsLevelOrder reference) : this()
		{
			// A null reference leaves the base defaults from the parameterless constructor in
			// place.
			if (reference != null)
			{
				// Field and direction are copied together, so a copy always sorts like its
				// reference.
				OrderField = reference.OrderField;
				OrderType = reference.OrderType;
			}
		}

		/// <summary>
		/// 通过序列化信息和流上下文处理序列化
		/// </summary>
		/// <param name="info">系列化将用到的对象的信息</param>
		/// <param name="context">目标对象的数据流的上下文</param>
		protected TBrPointsLevelOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 生成当前对象的一个克隆
		/// </summary>
		/// <returns>返回一个当前对象的克隆</returns>
		public override object Clone()
		{
			// The clone is built by the copy constructor, so it carries this order's field and
			// direction.
			return new TBrPointsLevelOrder(this);
		}
	}
}
