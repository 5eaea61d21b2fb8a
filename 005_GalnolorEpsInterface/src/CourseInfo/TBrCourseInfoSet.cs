/*
 * Holds TBrCourseInfo records in a TBoRecordSet; Clone goes through the copy constructor, which
 * clones every record of the source into the new set.
 */
namespace Galnolor.EpsInterface.CourseInfo
{
	using System;
	using System.Runtime.Serialization;
	using Galnolor.CoBusiness;
	using Galnolor.CoCommon;

	/// <summary>
	/// Represents a set of data records for the table of CourseInfo.
	/// </summary>
	[Serializable]
	public class TBrCourseInfoSet : TBoRecordSet<TBrCourseInfo>
	{
		public TBrCourseInfoSet()
		{
		}

		public TBrCourseInfoSet(TBrCourseInfoSet reference)
		{
			// A null source gives an empty set rather than an exception.
			if (reference == null)
				return;

			for (int i = 0; i < reference.Count; ++i)
			{
				// Records are cloned one by one, not shared with the source.
				this.Add((TBrCourseInfo)(reference[i].Clone()));
			}
		}

		protected TBrCourseInfoSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }
		public override object Clone()
		{
			return ( new TBrCourseInfoSet(this) );
		}
	}
}
