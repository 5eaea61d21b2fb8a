/*
 * Collects sort criteria for StudyMember records. The copy constructor behind Clone clones each
 * criterion, so changing an order in the copy leaves the source list's orders untouched.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.StudyMember
{
	/// <summary>
	///		Business Object Orders Of TBrStudyMember
	/// </summary>
	public class TBrStudyMemberOrders : TBoFieldOrders<BrStudyMemberField, TBrStudyMemberOrder>
	{
		#region Block Constructors

		public TBrStudyMemberOrders()
		{
		}

		public TBrStudyMemberOrders(params TBrStudyMemberOrder[] orders) : this()
		{
			if (orders == null) 
				return; 
			for (int i = 0; i < orders.Length; i ++)
				Add(orders[i]);
		}

		public TBrStudyMemberOrders(TBrStudyMemberOrders reference) : this()
		{
			if (reference == null) 
				return; 
			// Each element passes through its own Clone and is cast back to TBrStudyMemberOrder.
			// The params constructor above instead adds the caller's instances themselves, so
			// those stay shared with the caller.
			for (int i = 0; i < reference.Count; i ++)
				Add((TBrStudyMemberOrder)reference[i].Clone());
		}

		public TBrStudyMemberOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion
		
		#region interface

		public override object Clone()                      
		{                                                   
			return new TBrStudyMemberOrders(this); 
		}                                                   

		#endregion
	}
}
