using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeachingResourceInfo
{
	/// <summary>
	/// 教学资源信息表Order对象
	/// </summary>
	public class TBrTeachingResourceInfoOrder : TBoFieldOrder<BrTeachingResourceInfoField>
	{
		/// <summary>
		/// 教学资源信息表对象
		/// </summary>
		public TBrTeachingResourceInfoOrder() : base()
		{
		}
		/// <summary>
		/// 教学资源信息表对象初始化(单一顺序，按照提供的第一个来，如果提供的Order重复的话)
		/// </summary>
		/// <param name="field">排序字段</param>
		/// <param name="order">Order字段</param>
		public TBrTeachingResourceInfoOrder( BrTeachingResourceInfoField field, BoOrderEnum order ) : this()
		{
			// Sets the column to sort on and the sort direction.
			OrderField = field;
			OrderType = order;
		}
		/// <summary>
		/// 它表示的是根据TBrTeachingResourceInfoOrder的先后进行排序的方法。
		/// </summary>
		/// <param name="reference">复制对象</param>
		public TBrTeachingResourceInfoOrder( TBrTeachingResourceInfoOrder reference ) : this()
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
		protected TBrTeachingResourceInfoOrder( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context )
		{
		}
		/// <summary>
		/// 复制对象
		/// </summary>
		/// <returns>对象</returns>
		public override object Clone()
		{
			// Clone copies the sort field and the direction through the copy constructor.
			return new TBrTeachingResourceInfoOrder( this );
		}
	}
}
