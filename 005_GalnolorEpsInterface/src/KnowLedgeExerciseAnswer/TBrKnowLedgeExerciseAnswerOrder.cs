/*
 * Describes one sort key for knowledge exercise answer queries: a BrKnowLedgeExerciseAnswerField
 * paired with a BoOrderEnum direction, both stored in the base class's OrderField and OrderType.
 * Clone goes through the copy constructor, so the copy carries the same field and direction.
 */
using System; 
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.KnowLedgeExerciseAnswer
{
	public class TBrKnowLedgeExerciseAnswerOrder : TBoFieldOrder<BrKnowLedgeExerciseAnswerField> 
	{
		#region Constructor
		public TBrKnowLedgeExerciseAnswerOrder()  
		{}

		public TBrKnowLedgeExerciseAnswerOrder(BrKnowLedgeExerciseAnswerField field, BoOrderEnum order)
		{
			base.OrderField = field;
			base.OrderType = order;
		}

		public TBrKnowLedgeExerciseAnswerOrder(TBrKnowLedgeExerciseAnswerOrder reference) : 
			this()
		{
			// A null reference leaves the order with whatever defaults the parameterless
			// constructor gives, instead of throwing.
			if (reference != null)
			{
				base.OrderField = reference.OrderField;
				base.OrderType = reference.OrderType;
			}
		}
		#endregion

		#region 建構式 for class TBrKnowLedgeExerciseAnswerOrder (繼自.net 標準Serializable)
		protected TBrKnowLedgeExerciseAnswerOrder(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
		}
		#endregion
		
		#region Public Method
		/// <summary>
		/// 複製此類別。
		/// </summary>
		/// <returns></returns>
		public override Object Clone()
		{
			return new TBrKnowLedgeExerciseAnswerOrder( this );
		}
		#endregion Public Method
	}
}
