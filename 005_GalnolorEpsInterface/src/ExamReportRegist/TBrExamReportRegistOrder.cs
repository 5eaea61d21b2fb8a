/*
 * Represents one sort instruction for exam report registration records: a field paired with a
 * direction, both kept in the base class's OrderField and OrderType. Copies go through the copy
 * constructor, which Clone also uses, and deserialization is left entirely to the base
 * constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ExamReportRegist
{
	public class TBrExamReportRegistOrder : TBoFieldOrder<BrExamReportRegistField>
	{
		public TBrExamReportRegistOrder()
		{ }

		public TBrExamReportRegistOrder(BrExamReportRegistField field, BoOrderEnum order)
		{
			this.OrderField = field;
			this.OrderType = order;
		}
		/// <summary>
		/// A null reference does not throw; it leaves the object as the parameterless constructor
		/// set it.
		/// </summary>
		public TBrExamReportRegistOrder(TBrExamReportRegistOrder reference)
			: this()
		{
			if (reference != null)
			{
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}
		/// <summary>
		/// 序列化用建構函示
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrExamReportRegistOrder(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{}
		/// <summary>
		/// Only OrderField and OrderType are carried into the copy.
		/// </summary>
		public override object Clone()
		{
			return new TBrExamReportRegistOrder(this);
		}			
	}
}
