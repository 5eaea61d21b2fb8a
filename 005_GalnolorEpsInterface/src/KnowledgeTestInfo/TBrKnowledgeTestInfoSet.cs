using System;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.KnowledgeTestInfo
{
	/// <summary>
	/// This class represents a Set of &lt;TBrKnowledgeTestInfo&gt;s
	/// </summary>
	/// <seealso cref="TBrKnowledgeTestInfo"/>
	[Serializable()]
	public class TBrKnowledgeTestInfoSet : TBoRecordSet<TBrKnowledgeTestInfo>
	{
		/// <summary>
		/// Constructs a default &lt;TBrKnowledgeTestInfoSet&gt;
		/// </summary>
		public TBrKnowledgeTestInfoSet() {}

		/// <summary>
		/// Constructs a &lt;TBrKnowledgeTestInfoSet&gt; from another &lt;TBrKnowledgeTestInfoSet&gt;
		/// </summary>
		/// <param name="reference">A &lt;TBrKnowledgeTestInfoSet&gt; to populate the new &lt;TBrKnowledgeTestInfoSet&gt; with</param>
		public TBrKnowledgeTestInfoSet(TBrKnowledgeTestInfoSet reference)
		{
			// A null reference yields an empty set rather than an exception.
			if (reference == null) return;

			for (int i = 0; i < reference.Count; i++)
			{
				// Each record is cloned, so the new set can be edited without changing the
				// reference. The cast throws for an element that is not a TCoExchangeable.
				Add((TBrKnowledgeTestInfo)((TCoExchangeable)reference[i]).Clone());
			}
		}

		/// <summary>
		/// Used when deserializing; the base restores the records.
		/// </summary>
		protected TBrKnowledgeTestInfoSet(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Clones the &lt;TBrKnowledgeTestInfoSet&gt;
		/// </summary>
		/// <returns>A cloned &lt;TBrKnowledgeTestInfoSet&gt;</returns>
		public override object Clone() { return new TBrKnowledgeTestInfoSet(this); }
	}
}
