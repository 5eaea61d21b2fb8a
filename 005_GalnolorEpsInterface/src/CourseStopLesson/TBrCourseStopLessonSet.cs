/*
 * Holds a serializable collection of TBrCourseStopLesson records that can be cloned as a whole,
 * with each record cloned in turn.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CourseStopLesson
{
	/// <summary>
	/// Summary description for TBrCourseStopLessonSet.
	/// </summary>
	[Serializable]
	public class TBrCourseStopLessonSet : TBoRecordSet<TBrCourseStopLesson>
	{
		#region constructors
		public TBrCourseStopLessonSet()
		{}

		/// <summary>
		/// Returns early on a null reference, leaving an empty set. The cast requires each
		/// element's Clone to return a TBrCourseStopLesson, or an InvalidCastException is thrown.
		/// </summary>
		public TBrCourseStopLessonSet(TBrCourseStopLessonSet reference)
		{
			if ( reference == null )	return;
			for ( int i = 0; i < reference.Count; i ++ )
			{
				this.Add( (TBrCourseStopLesson)reference[i].Clone() );
			}
		}

		protected TBrCourseStopLessonSet( System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context ) : base ( info, context ){}
		
		#endregion
		
		#region cloneable implementation
		override public Object Clone()
		{
			return new TBrCourseStopLessonSet(this);
		}
		#endregion
	}
}
