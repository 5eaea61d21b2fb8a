/*
 * Collects BrCourseCurriculumListField values into a TBoFields list; constructors append through
 * Add keeping argument order, and Clone returns a separate list made by the copy constructor.
 */
namespace Galnolor.EpsInterface.CourseCurriculumList
{
	using System.Runtime.Serialization;
	using Galnolor.CoBusiness;
	using Galnolor.CoCommon;

	/// <summary>
	/// Represents a set of fields for the table of CourseCurriculumList.
	/// </summary>
	public class TBrCourseCurriculumListFields : TBoFields<BrCourseCurriculumListField>
	{
		public TBrCourseCurriculumListFields() 
		{
		}

		public TBrCourseCurriculumListFields(params BrCourseCurriculumListField[] fields)
			: this()
		{
			// A null array leaves the list empty; passing (A, B) gives a list of two with A first.
			if (fields != null)
				for (int i = 0; i < fields.Length; ++i)
					Add(fields[i]);
		}
		
		public TBrCourseCurriculumListFields(TBrCourseCurriculumListFields reference)
			: this()
		{
			// Copies item by item without cloning them; a null source gives an empty list.
			if (reference != null)
				for (int i = 0; i < reference.Count; ++i)
					Add(reference[i]);
		}

		protected TBrCourseCurriculumListFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }
		public override object Clone()
		{
			return ( new TBrCourseCurriculumListFields(this) );
		}
	}
}
