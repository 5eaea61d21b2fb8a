// ==========================================================
// Galnolor.EpsInterface
// 问题反馈表 (BrQuestionInfo)        
// ==========================================================
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.QuestionInfo
{
	public class TBrQuestionInfoFields : TBoFields<BrQuestionInfoField>
	{
		public TBrQuestionInfoFields() : base()
		{
		}

		/// <summary>
		/// Passing null is allowed and yields an empty list. Otherwise the fields are added in
		/// argument order.
		/// </summary>
		public TBrQuestionInfoFields(params BrQuestionInfoField[] fields) : this()
		{
			if(fields != null)
				foreach(BrQuestionInfoField field in fields)
					Add(field);
		}

		/// <summary>
		/// Fields are copied by plain Add, with no cloning. A null reference yields an empty list.
		/// </summary>
		public TBrQuestionInfoFields(TBrQuestionInfoFields reference) : this()
		{
			if(reference != null)
				foreach(BrQuestionInfoField field in reference)
					Add(field);
		}

		/// <summary>
		/// The base class restores the list, and this type keeps no extra data.
		/// </summary>
		protected TBrQuestionInfoFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The result is built by the copy constructor, which holds the same fields in the same
		/// order.
		/// </summary>
		public override object Clone()
		{
			return new TBrQuestionInfoFields(this);
		}
	}
}
