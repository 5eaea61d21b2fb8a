/*
 * Typed collection of BrTeachingResourceKnowledgeDecompositionField items built on TBoFields; the
 * constructors fill it from an array or from another such collection by calling Add for each item
 * in index order.
 */
namespace Galnolor.EpsInterface.TeachingResourceKnowledgeDecomposition
{
	/// <summary>
	/// 类 TBrTeachingResourceKnowledgeDecompositionFields 的摘要说明。
	/// </summary>
	public class TBrTeachingResourceKnowledgeDecompositionFields : Galnolor.CoBusiness.TBoFields<BrTeachingResourceKnowledgeDecompositionField>
	{
		public TBrTeachingResourceKnowledgeDecompositionFields()
		{
		}
		/// <summary>
		/// A null array leaves the collection empty, and passing no arguments gives an empty array
		/// with the same result.
		/// </summary>
		public TBrTeachingResourceKnowledgeDecompositionFields(params BrTeachingResourceKnowledgeDecompositionField[] fields)
			: this()
		{
			if (fields != null)
			{
				for (int i=0; i<fields.Length; i++)
					Add(fields[i]);
			}
		}
		public TBrTeachingResourceKnowledgeDecompositionFields(TBrTeachingResourceKnowledgeDecompositionFields reference)
			: this()
		{
			if (reference != null)
			{
				for (int i=0; i<reference.Count; i++)
					Add(reference[i]);
			}
		}
		protected TBrTeachingResourceKnowledgeDecompositionFields(System.Runtime.Serialization.SerializationInfo info,
				System.Runtime.Serialization.StreamingContext context)
				: base(info, context)
		{
		}

		/// <summary>
		/// Returns a new collection filled through the copy constructor by adding each item of this
		/// one.
		/// </summary>
		public override object Clone()
		{
			return new TBrTeachingResourceKnowledgeDecompositionFields(this);
		}
	}
}
