/*
 * Collects TBrTeacherLessonsOrder entries in sequence for TBoFieldOrders over
 * BrTeacherLessonsField. The params constructor stores the given objects, while the copy
 * constructor stores clones of each entry. Clone relies on the copy constructor.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherLessons
{
	/// <summary>
	/// 教师备课Order集合
	/// </summary>
	public class TBrTeacherLessonsOrders : TBoFieldOrders<BrTeacherLessonsField,TBrTeacherLessonsOrder>
	{
		/// <summary>
		/// Orders对象
		/// </summary>
		public TBrTeacherLessonsOrders() : base()
		{
		}
		/// <summary>
		/// Orders初始化(单一顺序，按照提供的第一个来，如果提供的Order重复的话)
		/// </summary>
		/// <param name="orders">订单列表</param>
		public TBrTeacherLessonsOrders( params TBrTeacherLessonsOrder[] orders ) : this()
		{
			if (null != orders)
			{
				for(int index=0;index<orders.Length;index ++)
				{
					// Appends each given order in array order. A null array produces an empty
					// collection.
					Add(orders[index]);
				}
			}
		}
		/// <summary>
		/// 它表示的是根据TBrTeacherLessonsOrder的先后进行排序的方法。
		/// </summary>
		/// <param name="reference">复制对象</param>
		public TBrTeacherLessonsOrders( TBrTeacherLessonsOrders reference ) : this()
		{
			if (null != reference)
			{
				for(int index=0;index<reference.Count;index ++)
				{
					// Each source entry is cloned and cast before Add. The params constructor, by
					// contrast, adds the caller's objects without cloning. A null reference gives
					// an empty collection.
					this.Add( (TBrTeacherLessonsOrder)reference[index].Clone() );
				}
			}
		}
		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">元数据结构</param>
		/// <param name="context">XML上下文</param>
		public TBrTeacherLessonsOrders( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base(info,context)
		{
		}
		/// <summary>
		/// 复制对象
		/// </summary>
		/// <returns>对象</returns>
		public override object Clone()
		{
			// Returns object built by the copy constructor, so callers cast it back.
			return new TBrTeacherLessonsOrders(this);
		}
	}
}
