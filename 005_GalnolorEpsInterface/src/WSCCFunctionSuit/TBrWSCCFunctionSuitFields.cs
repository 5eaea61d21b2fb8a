/*
 * Wraps TBoFields for BrWSCCFunctionSuitField values. The list is filled from a params array or
 * taken over entry by entry from another instance, and Clone reuses that copy path.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WSCCFunctionSuit
{
	///<summary>
	///TBrWSCCFunctionSuitFields
	///</summary>
	public class TBrWSCCFunctionSuitFields : TBoFields<BrWSCCFunctionSuitField>
	{
		///<summary>
		///TBrWSCCFunctionSuitFields
		///</summary>
		public TBrWSCCFunctionSuitFields() : base()
		{
		}

		///<summary>
		///TBrWSCCFunctionSuitFields
		///</summary>
		public TBrWSCCFunctionSuitFields(params BrWSCCFunctionSuitField[] fields) : this()
		{
			// Calling with null, or with no arguments at all, gives an empty list without an
			// error.
			if(fields != null)
			{
				for(int i=0; i<fields.Length; i++)
				{
					Add(fields[i]);
				}
			}
		}

		///<summary>
		///TBrWSCCFunctionSuitFields
		///</summary>
		public TBrWSCCFunctionSuitFields(TBrWSCCFunctionSuitFields reference) : this()
		{
			if(reference != null)
			{
				for(int i=0; i<reference.Count; i++)
				{
					// The reference's values are added in index order, as they are, with no Clone
					// call on each one.
					Add(reference[i]);
				}
			}
		}

		///<summary>
		///TBrWSCCFunctionSuitFields
		///</summary>
		protected TBrWSCCFunctionSuitFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		///<summary>
		///CloneTBrWSCCFunctionSuitFields
		///</summary>
		public override object Clone()
		{
			// Returns a new instance filled by the copy constructor rather than a memberwise copy
			// of this object.
			return new TBrWSCCFunctionSuitFields(this);
		}
	}
}
