/*
 * Holds two helpers for adjusted lessons: a serializable record set, and a sort order that pairs
 * one lesson field with a direction. Each type's Clone goes through its own copying constructor.
 * Copying a set fills it with the Clone result of every source record, kept in the same order.
 * Copying an order only transfers its two values.
 */
using System;
using System.Runtime.Serialization;
using System.Data.SqlTypes;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface;
namespace Galnolor.EpsInterface.CourseAdjustLesson
{
	[Serializable]
	public class TBrCourseAdjustLessonSet: TBoRecordSet<TBrCourseAdjustLesson>
	{
		public TBrCourseAdjustLessonSet() : base ()
		{
		}

		public TBrCourseAdjustLessonSet(TBrCourseAdjustLessonSet reference)
		{
			// A null source yields an empty set rather than throwing.
			if (reference==null) return;
			for (int i=0; i<reference.Count; i++)
			{
				// The cast throws InvalidCastException if a record's Clone returns another type.
				this.Add((TBrCourseAdjustLesson)reference[i].Clone());
			}
		}
		#region protected: support of serialization

		protected TBrCourseAdjustLessonSet(SerializationInfo info, StreamingContext context):base(info,context)
		{
		}
		#endregion
		#region ICloneable Members
		/// <summary>
		/// 克隆一个对象实例。
		/// </summary>
		/// <returns>生成的对象实例。</returns>
		public override object Clone()
		{
			return new TBrCourseAdjustLessonSet(this);
		}
		#endregion
	}
	public class TBrCourseAdjustLessonOrder: TBoFieldOrder<BrCourseAdjustLessonField>
	{
		public TBrCourseAdjustLessonOrder(): base()
		{
		}

		public TBrCourseAdjustLessonOrder(BrCourseAdjustLessonField field, BoOrderEnum order):base()
		{
			this.OrderField=field;
			this.OrderType=order;
		}

		public TBrCourseAdjustLessonOrder(TBrCourseAdjustLessonOrder reference):this()
		{
			// A null source keeps whatever the parameterless constructor left in place.
			if (reference==null) return ;
			this.OrderField=reference.OrderField;	// 不涉及引用，不需要深拷贝
			this.OrderType=reference.OrderType;		// 不涉及引用，不需要深拷贝
		}	

		#region protected: support of serialization

		protected TBrCourseAdjustLessonOrder(SerializationInfo info, StreamingContext context):base(info,context)
		{
		}
		#endregion

		#region ICloneable Members
		/// <summary>
		/// 克隆容器中所有可交换单元的实例。
		/// </summary>
		/// <returns>生成的实例。</returns>
		public override object Clone()
		{
			return new TBrCourseAdjustLessonOrder(this);
		}
		#endregion
	}



	
}
