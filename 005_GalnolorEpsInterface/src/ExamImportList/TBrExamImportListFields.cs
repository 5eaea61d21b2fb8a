/*
 * Holds a list of exam import list fields; the copy constructor, and Clone through it, add the
 * source's own elements directly and in the same order, without cloning them.
 */
namespace Galnolor.EpsInterface.ExamImportList
{
	public class TBrExamImportListFields : Galnolor.CoBusiness.TBoFields<BrExamImportListField>
	{
		public TBrExamImportListFields() : base()
		{
        }

        public TBrExamImportListFields( params BrExamImportListField[] fields ) : this()
		{
			if ( fields != null ) 
			{
				for ( int i = 0; i < fields.Length; i++ )
					this.Add(fields[i]);
			}
		}

		public TBrExamImportListFields( TBrExamImportListFields reference ) : this()
		{
			// A null reference yields an empty list instead of an exception.
			if ( reference != null ) 
			{
				for ( int i = 0; i < reference.Count; i++ )
					this.Add(reference[i]);
			}
		}

		protected TBrExamImportListFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		public override object Clone()
		{
			return new TBrExamImportListFields(this);
		}
	}
}
