/*
 * Holds br_contest_awards field entries in a TBoFields collection that can be filled from an
 * argument list or another collection, and cloned.
 */
namespace Galnolor.EpsInterface.ContestAwards
{
	using System;
	using System.Web;
	using System.Web.Security;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using System.Security.Cryptography;
	using System.Runtime.Serialization;
	using Microsoft.Win32;
	using Galnolor.CoDatabase;
	using Galnolor.CoBusiness;
	using Galnolor.CoCommon;
	using Galnolor.EpsInterface;

	/// <summary>
	/// (br_contest_awards) Business object field collections
	/// </summary>
	public class TBrContestAwardsFields: TBoFields<BrContestAwardsField> 
	{	
 
		public TBrContestAwardsFields()
		{
		}

		public TBrContestAwardsFields(params BrContestAwardsField[] fields) : this()
		{
			if (fields != null)
			{
				for (int i = 0; i < fields.Length; i++)
					Add(fields[i]);
			}
		}

		public TBrContestAwardsFields(TBrContestAwardsFields reference) : this()
		{
			// A null source yields an empty collection; otherwise entries are added in the
			// source's index order.
			if ((object)reference != null)
			{
				for (int i = 0; i < reference.Count; i++)
					Add(reference[i]);
			}
		}
		
		/// <summary>
		/// The body is empty, so this class adds nothing to what the base constructor restores.
		/// </summary>
		protected TBrContestAwardsFields(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}

		public override Object Clone() 
		{
			// Builds a new collection through the copy constructor, with the same entries in the
			// same order.
			return new TBrContestAwardsFields(this);
		}
	}
	
}
