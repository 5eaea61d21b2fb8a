/*
 * Keeps a list of SystemFunctionConfig field selectors. The list is filled from a params array or
 * copied from another list in index order, and Clone returns that copy.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.SystemFunctionConfig
{
	/// <summary>
	///		Business Object Fields Of TBrSystemFunctionConfig
	/// </summary>
	public class TBrSystemFunctionConfigFields : TBoFields<BrSystemFunctionConfigField>
	{
		#region blcok Constructors

		public TBrSystemFunctionConfigFields()
		{
		}

		public TBrSystemFunctionConfigFields(params BrSystemFunctionConfigField[] fields) : this()
		{
			if (fields == null) 
				return; 
			for (int i = 0; i < fields.Length; i ++)
				Add(fields[i]);
		}

		public TBrSystemFunctionConfigFields(TBrSystemFunctionConfigFields reference) : this()
		{
			if (reference == null) 
				return; 
			// Unlike the orders collection, no per-element Clone is done; a null source leaves the
			// list empty instead of throwing.
			for (int i = 0; i < reference.Count; i ++)
				Add(reference[i]);
		}

		protected TBrSystemFunctionConfigFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion
		
		#region interface

		public override object Clone()                      
		{                                                   
			return new TBrSystemFunctionConfigFields(this); 
		}                                                   

		#endregion
	}
}
