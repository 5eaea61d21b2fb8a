/*
 * Describes one sort key for course information as a field paired with a direction. The copying
 * constructor transfers both values into a fresh instance, and Clone calls it. A null source
 * leaves whatever the parameterless base constructor set.
 */
using System;
using System.Runtime.Serialization;
using System.Data.SqlTypes;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface;
namespace Galnolor.EpsInterface.CourseInfo
{
	public class TBrCourseInfoOrder: TBoFieldOrder<BrCourseInfoField>
	{
		public TBrCourseInfoOrder(): base()
		{
		}

		public TBrCourseInfoOrder(BrCourseInfoField field, BoOrderEnum order):base()
		{
			this.OrderField=field;
			this.OrderType=order;
		}

		public TBrCourseInfoOrder(TBrCourseInfoOrder reference):this()
		{
			if (reference==null) return ;
			this.OrderField=reference.OrderField;	// 不涉及引用，不需要深拷贝
			this.OrderType=reference.OrderType;		// 不涉及引用，不需要深拷贝
		}	

		#region protected: support of serialization

		protected TBrCourseInfoOrder(SerializationInfo info, StreamingContext context):base(info,context)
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
			return new TBrCourseInfoOrder(this);
		}
		#endregion
	}
}
