/*
 * Holds TBrCourseLecture records in a TBoRecordSet; Clone calls the copy constructor, which fills
 * the new set with a clone of each source record.
 */
namespace Galnolor.EpsInterface.CourseLecture
{
	using System;
	using System.Runtime.Serialization;
	using Galnolor.CoBusiness;
	using Galnolor.CoCommon;

	/// <summary>
	/// Represents a set of data records for the table of CourseLecture.
	/// </summary>
	[Serializable]
	public class TBrCourseLectureSet : TBoRecordSet<TBrCourseLecture>
	{
		public TBrCourseLectureSet()
		{
		}

		public TBrCourseLectureSet(TBrCourseLectureSet reference)
		{
			// Returning early on null leaves the new set empty.
			if (reference == null)
				return;

			for (int i = 0; i < reference.Count; ++i)
			{
				// Each record is cloned and cast back, so the copy holds its own record objects.
				this.Add((TBrCourseLecture)(reference[i].Clone()));
			}
		}

		protected TBrCourseLectureSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }
		public override object Clone()
		{
			return ( new TBrCourseLectureSet(this) );
		}
	}
}
