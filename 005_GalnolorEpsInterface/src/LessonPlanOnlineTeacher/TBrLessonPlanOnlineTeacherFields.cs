using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanOnlineTeacher
{
	/// <summary>
	/// This class represents a collection of &lt;BrLessonPlanOnlineTeacherField&gt;
	/// </summary>
	/// <seealso cref="BrLessonPlanOnlineTeacherField"/>
	public class TBrLessonPlanOnlineTeacherFields : TBoFields<BrLessonPlanOnlineTeacherField>
	{
		/// <summary>
		/// Constructs a default &lt;TBrLessonPlanOnlineTeacherFields&gt;
		/// </summary>
		public TBrLessonPlanOnlineTeacherFields()
		{
		}

		/// <summary>
		/// Creates a &lt;TBrLessonPlanOnlineTeacherFields&gt; from a variable number of &lt;BrLessonPlanOnlineTeacherField&gt;
		/// </summary>
		/// <param name="fields">Any number of &lt;BrLessonPlanOnlineTeacherField&gt;</param>
		/// <seealso cref="BrLessonPlanOnlineTeacherField"/>
		public TBrLessonPlanOnlineTeacherFields(
			params BrLessonPlanOnlineTeacherField[] fields
		) : this()
		{
			// A null array, as when null is passed explicitly, leaves the collection empty instead
			// of throwing.
			if (fields != null)
			{
				// Fields are added in argument order.
				for (int i = 0; i < fields.Length; i++) Add(fields[i]);
			}
		}

		/// <summary>
		/// Creates a &lt;TBrLessonPlanOnlineTeacherFields&gt; from another &lt;TBrLessonPlanOnlineTeacherFields&gt;
		/// </summary>
		/// <param name="reference">A &lt;TBrLessonPlanOnlineTeacherFields&gt; to populate the new &lt;TBrLessonPlanOnlineTeacherFields&gt; with</param>
		public TBrLessonPlanOnlineTeacherFields(TBrLessonPlanOnlineTeacherFields reference) : this()
		{
			if (reference != null)
			{
				// The copy holds the same field items as the reference, not clones of them. A null
				// reference gives an empty collection. Clone relies on this constructor.
				for (int i = 0; i < reference.Count; i++) Add(reference[i]);
			}
		}

		/// <summary>
		/// Deserialization constructor; the base restores the contents from info.
		/// </summary>
		protected TBrLessonPlanOnlineTeacherFields(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Clones the &lt;TBrLessonPlanOnlineTeacherFields&gt;
		/// </summary>
		/// <returns>A cloned &lt;TBrLessonPlanOnlineTeacherFields&gt;</returns>
		public override object Clone() { return new TBrLessonPlanOnlineTeacherFields(this); }
	}
}
