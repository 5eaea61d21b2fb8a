/*
 * Builds typed field collections for br_contest_auditman_set on the TBoFields base. A new instance
 * can be filled from an argument list or from another collection, and Clone goes through the copy
 * constructor.
 */
namespace Galnolor.EpsInterface.ContestAuditmanSet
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
	/// (br_contest_auditman_set) Business object field collections
	/// </summary>
	public class TBrContestAuditmanSetFields: TBoFields<BrContestAuditmanSetField> 
	{		
		public TBrContestAuditmanSetFields()
		{
		}

		public TBrContestAuditmanSetFields(params BrContestAuditmanSetField[] fields) : this()
		{
			// A null array leaves the collection empty. A call with no arguments passes an empty
			// array, so nothing is added then either.
			if (fields != null)
			{
				for (int i = 0; i < fields.Length; i++)
					Add(fields[i]);
			}
		}

		public TBrContestAuditmanSetFields(TBrContestAuditmanSetFields reference) : this()
		{
			// Casting to object makes this a plain reference test that skips any overloaded
			// equality operator.
			if ((object)reference != null)
			{
				for (int i = 0; i < reference.Count; i++)
					Add(reference[i]);
			}
		}
		
		protected TBrContestAuditmanSetFields(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}

		public override Object Clone() 
		{
			return new TBrContestAuditmanSetFields(this);
		}

	}
	
}
