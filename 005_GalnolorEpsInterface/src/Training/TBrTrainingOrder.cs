using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.Training
{
	/// <summary>
	/// 师资派送记录表Order对象
	/// </summary>
	public class TBrTrainingOrder : TBoFieldOrder<BrTrainingField>
	{
		/// <summary>
		/// 师资派送记录表对象
		/// </summary>
		public TBrTrainingOrder() : base()
		{
		}
		/// <summary>
		/// 师资派送记录表对象初始化(单一顺序，按照提供的第一个来，如果提供的Order重复的话)
		/// </summary>
		/// <param name="field">排序字段</param>
		/// <param name="order">Order字段</param>
		public TBrTrainingOrder( BrTrainingField field, BoOrderEnum order ) : this()
		{
			// Sets the field to sort on and the sort direction.
			OrderField = field;
			OrderType = order;
		}
		/// <summary>
		/// 它表示的是根据TBrTrainingOrder的先后进行排序的方法。
		/// </summary>
		/// <param name="reference">复制对象</param>
		public TBrTrainingOrder( TBrTrainingOrder reference ) : this()
		{
			// A null reference leaves the field and direction at the defaults from the base
			// constructor.
			if (null != reference)
			{
				OrderField = reference.OrderField;
				OrderType = reference.OrderType;
			}
		}
		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">元数据结构</param>
		/// <param name="context">XML上下文</param>
		protected TBrTrainingOrder( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context )
		{
		}
		/// <summary>
		/// 复制对象
		/// </summary>
		/// <returns>对象</returns>
		public override object Clone()
		{
			// Copies only the sort field and the direction, which is all this order holds.
			return new TBrTrainingOrder( this );
		}
	}
}
