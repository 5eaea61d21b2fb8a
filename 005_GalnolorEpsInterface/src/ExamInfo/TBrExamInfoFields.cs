/*
 * Holds a list of exam info fields; Clone builds a new list through the copy constructor, which
 * re-adds the source's elements in order without cloning each one.
 */
namespace Galnolor.EpsInterface.ExamInfo
{
	public class TBrExamInfoFields : Galnolor.CoBusiness.TBoFields<BrExamInfoField>
	{
		public TBrExamInfoFields() : base()
		{
        }

        public TBrExamInfoFields( params BrExamInfoField[] fields ) : this()
		{
			// A null array, like a null reference below, leaves the list empty.
			if ( fields != null ) 
			{
				for ( int i = 0; i < fields.Length; i++ )
					this.Add(fields[i]);
			}
		}

		public TBrExamInfoFields( TBrExamInfoFields reference ) : this()
		{
			if ( reference != null ) 
			{
				for ( int i = 0; i < reference.Count; i++ )
					this.Add(reference[i]);
			}
		}

		protected TBrExamInfoFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		public override object Clone()
		{
			return new TBrExamInfoFields(this);
		}
	}
}
