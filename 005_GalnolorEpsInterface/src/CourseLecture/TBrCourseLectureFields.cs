/*
 * Holds a set of BrCourseLectureField values on top of TBoFields. The set starts empty, from a
 * params array, or as a copy of another set, and Clone uses the copying constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CourseLecture
{
	/// <summary>
	/// BrCourseLecture Fields
	/// </summary>
	public class TBrCourseLectureFields: TBoFields<BrCourseLectureField>
	{
		public TBrCourseLectureFields()
		{
		}

		public TBrCourseLectureFields(params BrCourseLectureField[] fields)
			: this()
		{
			if (fields != null)
			{
				for (int i = 0; i < fields.Length; i++)
					Add(fields[i]);
			}
		}

		public TBrCourseLectureFields(TBrCourseLectureFields reference)
			: this()
		{
			// The cast to object makes this a plain reference null test that skips any ==
			// overload. A null source gives an empty set.
			if ((object)reference != null)
			{
				for (int i = 0; i < reference.Count; i++)
					Add(reference[i]);
			}
		}

		/// <summary>
		/// Deserialize
		/// </summary>
		protected TBrCourseLectureFields(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Clone
		/// </summary>
		public override object Clone()
		{
			return new TBrCourseLectureFields(this);
		}
	}
}
