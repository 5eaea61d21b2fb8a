/*
 * Represents one sort criterion for back-to-school records. It pairs a field with a BoOrderEnum
 * direction, both stored in the inherited OrderField and OrderType, and Clone copies those two
 * values into a new instance.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.StudentEnrollChange
{
	/// <summary>
	///		Business Object Order Of TBrStudentBackToSchool
	/// </summary>
	public class TBrStudentBackToSchoolOrder : TBoFieldOrder<BrStudentBackToSchoolField>
	{

		#region Constructor

		public TBrStudentBackToSchoolOrder()
		{
		}

		public TBrStudentBackToSchoolOrder(BrStudentBackToSchoolField field, BoOrderEnum order)
		{
			 
			this.OrderField = field;
			this.OrderType = order;
		}

		public TBrStudentBackToSchoolOrder(TBrStudentBackToSchoolOrder reference) : this()
		{
			// A null reference leaves the object as the parameterless constructor built it. Clone
			// always passes this, so the check only matters for direct callers.
			if (reference == null) 
				return; 
		
			this.OrderField = reference.OrderField;
			this.OrderType = reference.OrderType;
		}

		protected TBrStudentBackToSchoolOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion

		#region Interface Implement

		public override object Clone()                      
		{                                                   
			return new TBrStudentBackToSchoolOrder(this); 
		}                                                   

		#endregion

	}
}
