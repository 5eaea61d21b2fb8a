/*
 * Lists BrStudentResumeField values to be selected, filled from a params array or copied from
 * another list; Clone goes through the copy constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.StudentArchives
{
	public class TBrStudentResumeFields : TBoFields<BrStudentResumeField>
	{
		public TBrStudentResumeFields():base()
		{
		}

		public TBrStudentResumeFields(params BrStudentResumeField[] fields):this()
		{
			if (fields != null)
			{
				for (int iIndex = 0; iIndex < fields.Length; iIndex++)
				{
					this.Add(fields[iIndex]);
				}
			}
		}

		public TBrStudentResumeFields(TBrStudentResumeFields reference) : this()
		{
			if(reference == null)
				return;
			for(int iIndex=0;iIndex<reference.Count; iIndex++)
			{
				// Fields are added as they are, not cloned, keeping the source's order; a null
				// source gives an empty list.
				this.Add(reference[iIndex]);
			}
		}
		
		protected TBrStudentResumeFields(SerializationInfo info, StreamingContext context):base(info, context)
		{
		}
		
		public override object Clone()
		{
			return new TBrStudentResumeFields(this);
		}

        
	}
}
