/*
 * Holds a list of question teacher use frequency fields on TBoFields, filled from given values or
 * from another list, with Clone built on the copy constructor.
 */
namespace Galnolor.EpsInterface.QuestionTeacherUseFrequency
{
	using Galnolor.CoBusiness;
	
	public class TBrQuestionTeacherUseFrequencyFields: TBoFields<BrQuestionTeacherUseFrequencyField>
	{
		public TBrQuestionTeacherUseFrequencyFields()
		{
		}
		
		public TBrQuestionTeacherUseFrequencyFields(params BrQuestionTeacherUseFrequencyField[] fields)
			:this()
		{
			// Passing null or no arguments gives an empty list; otherwise each value is added in
			// array order.
			if (fields != null)
			{
				for (int index = 0 ; index < fields.Length ; index++)
				{
					this.Add(fields[index]);
				}
			}
		}
		
		public TBrQuestionTeacherUseFrequencyFields(TBrQuestionTeacherUseFrequencyFields	reference)
			:this()
		{
			if (reference != null)
			{
				// Source items are added as they are, not cloned.
				for (int index = 0 ; index < reference.Count ; index++)
				{
					this.Add(reference[index]);
				}
			}
		}
		
		protected TBrQuestionTeacherUseFrequencyFields(System.Runtime.Serialization.SerializationInfo	info,
													   System.Runtime.Serialization.StreamingContext	context)
			:base(info,context)
		{
		}
		
		public override object Clone()
		{
			return new TBrQuestionTeacherUseFrequencyFields(this);
		}
	}
}
