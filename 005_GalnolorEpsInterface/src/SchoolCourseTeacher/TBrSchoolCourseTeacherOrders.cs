/*
 * Holds sort entries keyed by BrSchoolCourseTeacherField, filled from passed entries or from
 * clones of another list's entries; Clone relies on that copy path.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using DataSet = System.Data.DataSet;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.SchoolCourseTeacher
{
	public class TBrSchoolCourseTeacherOrders : TBoFieldOrders<BrSchoolCourseTeacherField, TBrSchoolCourseTeacherOrder>
	{
		public TBrSchoolCourseTeacherOrders() : base()
		{
		}
		
		public TBrSchoolCourseTeacherOrders(params TBrSchoolCourseTeacherOrder[] orders) : this()
		{
			if (orders!=null)
			{
				for (int i = 0; i < orders.Length; i++)
					Add(orders[i]);
			}
		}
		
		public TBrSchoolCourseTeacherOrders(TBrSchoolCourseTeacherOrders reference) : this()
		{
			if (reference!=null)
			{
				// Each entry's Clone result is cast back to TBrSchoolCourseTeacherOrder before
				// Add, keeping the source order.
				for (int i = 0; i < reference.Count; i++)
					Add((TBrSchoolCourseTeacherOrder)reference[i].Clone());
			}
		}
		
		/// <summary>
		/// Passes the serialization data straight to the base class; this class adds nothing of its
		/// own.
		/// </summary>
		public TBrSchoolCourseTeacherOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		public override object Clone()
		{
			return new TBrSchoolCourseTeacherOrders(this);
		}
	}
}
