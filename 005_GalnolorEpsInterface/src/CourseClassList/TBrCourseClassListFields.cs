/*
 * Keeps an ordered list of BrCourseClassListField values, built from a params array or copied from
 * another list, with Clone delegating to the copy constructor.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CourseClassList
{
	/// <summary>
	/// Summary description for TBrCourseClassListFields.
	/// </summary>
	public class TBrCourseClassListFields : TBoFields<BrCourseClassListField>
	{
		#region constructor
		public TBrCourseClassListFields()
		{
		}
		/// <summary>
		/// A null array, or a call with no arguments, leaves the list empty. Otherwise items are
		/// added in argument order.
		/// </summary>
		public TBrCourseClassListFields(params BrCourseClassListField [] fields):this()
		{
			if (fields != null)
			{
				for (int i = 0; i < fields.Length; i++)
					this.Add( fields[i] );
			}
		}
		#endregion

		#region copy constructor
		/// <summary>
		/// Items are added as they are rather than cloned, so if they are reference types the copy
		/// shares element objects with the source.
		/// </summary>
		public TBrCourseClassListFields(TBrCourseClassListFields reference):this()
		{
			// copy values here
			if (reference != null)
			{
				for ( int i = 0 ; i < reference.Count ; i ++ )
				{
					this.Add( reference[i] );
				}
			}
		}
		#endregion

		protected TBrCourseClassListFields(System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context) : base (info, context){}

		#region cloneable members implementation
		public override object Clone()
		{
			return new TBrCourseClassListFields(this);
		}
		#endregion
	}
}
