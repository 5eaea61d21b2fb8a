/*
 * Keeps TBrTeacherArchivesTrainOrder entries in sequence for TBoFieldOrders keyed on
 * BrTeacherArchivesTrainField. A collection can be built empty, from a params list, from another
 * collection, or through serialization. Clone runs the copy constructor, which clones every entry
 * and keeps their order.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherArchives
{
	/// <summary>
	/// 教师档案培训情况登记表记录(师资教育环境)Order集合
	/// </summary>
	public class TBrTeacherArchivesTrainOrders : TBoFieldOrders<BrTeacherArchivesTrainField,TBrTeacherArchivesTrainOrder>
	{
		/// <summary>
		/// Orders对象
		/// </summary>
		public TBrTeacherArchivesTrainOrders() : base()
		{
		}
		/// <summary>
		/// Orders初始化(单一顺序，按照提供的第一个来，如果提供的Order重复的话)
		/// </summary>
		/// <param name="orders">订单列表</param>
		public TBrTeacherArchivesTrainOrders( params TBrTeacherArchivesTrainOrder[] orders ) : this()
		{
			if (null != orders)
			{
				for(int index=0;index<orders.Length;index ++)
				{
					// The given order objects are appended unchanged in array order. A null array
					// simply skips the loop.
					Add(orders[index]);
				}
			}
		}
		/// <summary>
		/// 它表示的是根据TBrTeacherArchivesTrainOrder的先后进行排序的方法。
		/// </summary>
		/// <param name="reference">复制对象</param>
		public TBrTeacherArchivesTrainOrders( TBrTeacherArchivesTrainOrders reference ) : this()
		{
			if (null != reference)
			{
				for(int index=0;index<reference.Count;index ++)
				{
					// Entries are cloned one by one and cast to TBrTeacherArchivesTrainOrder
					// before Add, so position i in the copy comes from position i in the source. A
					// null reference gives an empty collection.
					this.Add( (TBrTeacherArchivesTrainOrder)reference[index].Clone() );
				}
			}
		}
		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">元数据结构</param>
		/// <param name="context">XML上下文</param>
		public TBrTeacherArchivesTrainOrders( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base(info,context)
		{
		}
		/// <summary>
		/// 复制对象
		/// </summary>
		/// <returns>对象</returns>
		public override object Clone()
		{
			// The result is typed object, so a cast is needed to use it as
			// TBrTeacherArchivesTrainOrders.
			return new TBrTeacherArchivesTrainOrders(this);
		}
	}
}
