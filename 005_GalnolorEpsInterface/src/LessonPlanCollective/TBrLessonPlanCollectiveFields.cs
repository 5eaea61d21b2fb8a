using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanCollective
{
	/// <summary>
	/// This class represents a collection of &lt;BrLessonPlanCollectiveField&gt;
	/// </summary>
	/// <seealso cref="BrLessonPlanCollectiveField"/>
	public class TBrLessonPlanCollectiveFields : TBoFields<BrLessonPlanCollectiveField>
	{
		/// <summary>
		/// Constructs a default &lt;TBrLessonPlanCollectiveFields&gt;
		/// </summary>
		public TBrLessonPlanCollectiveFields()
		{
		}

		/// <summary>
		/// Creates a &lt;TBrLessonPlanCollectiveFields&gt; from a variable number of &lt;BrLessonPlanCollectiveField&gt;
		/// </summary>
		/// <param name="fields">Any number of &lt;BrLessonPlanCollectiveField&gt;</param>
		/// <seealso cref="BrLessonPlanCollectiveField"/>
		public TBrLessonPlanCollectiveFields(
			params BrLessonPlanCollectiveField[] fields
		) : this()
		{
			// Passing null as the whole array leaves the collection empty rather than failing.
			if (fields != null)
			{
				// Fields are added in the order they were given.
				for (int i = 0; i < fields.Length; i++) Add(fields[i]);
			}
		}

		/// <summary>
		/// Creates a &lt;TBrLessonPlanCollectiveFields&gt; from another &lt;TBrLessonPlanCollectiveFields&gt;
		/// </summary>
		/// <param name="reference">A &lt;TBrLessonPlanCollectiveFields&gt; to populate the new &lt;TBrLessonPlanCollectiveFields&gt; with</param>
		public TBrLessonPlanCollectiveFields(TBrLessonPlanCollectiveFields reference) : this()
		{
			if (reference != null)
			{
				// The reference's items are added as they are, not cloned, so both collections
				// hold the same items. Clone uses this, and a null reference yields an empty
				// collection.
				for (int i = 0; i < reference.Count; i++) Add(reference[i]);
			}
		}

		/// <summary>
		/// Used when deserializing; the base class reads the items back from info.
		/// </summary>
		protected TBrLessonPlanCollectiveFields(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Clones the &lt;TBrLessonPlanCollectiveFields&gt;
		/// </summary>
		/// <returns>A cloned &lt;TBrLessonPlanCollectiveFields&gt;</returns>
		public override object Clone() { return new TBrLessonPlanCollectiveFields(this); }
	}
}
