/*
 * Holds a serializable, cloneable collection of TBrCourseCheckLesson records. The copy constructor
 * deep-copies the set by cloning each element, and Clone reuses that constructor.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CourseCheckLesson
{
	/// <summary>
	/// Summary description for TBrCourseCheckLessonSet.
	/// </summary>
	[Serializable]
	public class TBrCourseCheckLessonSet : TBoRecordSet<TBrCourseCheckLesson>
	{
		#region constructors
		public TBrCourseCheckLessonSet()
		{}

		/// <summary>
		/// A null reference gives an empty set. Otherwise each record is cloned, so edits to the
		/// copy leave the source records untouched.
		/// </summary>
		public TBrCourseCheckLessonSet(TBrCourseCheckLessonSet reference)
		{
			if ( reference == null )	return;
			for ( int i = 0; i < reference.Count; i ++ )
			{
				this.Add( (TBrCourseCheckLesson)reference[i].Clone() );
			}
		}

		protected TBrCourseCheckLessonSet( System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context ) : base ( info, context ){}
		
		#endregion
		
		#region cloneable implementation
		override public Object Clone()
		{
			return new TBrCourseCheckLessonSet(this);
		}
		#endregion
	}
}
