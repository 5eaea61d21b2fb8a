/*
 * Keeps a list of BrAccessUserManageUnitField values on top of TBoFields. The list is filled from
 * a params array or copied from another instance, and Clone goes through that copy constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AccessUserManageUnit
{
	///<summary>
	///TBrAccessUserManageUnitFields
	///</summary>
	public class TBrAccessUserManageUnitFields : TBoFields<BrAccessUserManageUnitField>
	{
		///<summary>
		///TBrAccessUserManageUnitFields
		///</summary>
		public TBrAccessUserManageUnitFields() : base()
		{
		}

		///<summary>
		///TBrAccessUserManageUnitFields
		///</summary>
		public TBrAccessUserManageUnitFields(params BrAccessUserManageUnitField[] fields) : this()
		{
			// A null array, such as an explicit null passed as the params argument, leaves the
			// list empty instead of throwing.
			if(fields != null)
			{
				for(int i=0; i<fields.Length; i++)
				{
					Add(fields[i]);
				}
			}
		}

		///<summary>
		///TBrAccessUserManageUnitFields
		///</summary>
		public TBrAccessUserManageUnitFields(TBrAccessUserManageUnitFields reference) : this()
		{
			if(reference != null)
			{
				for(int i=0; i<reference.Count; i++)
				{
					// Entries go in by index order, so the copy keeps the reference's sequence;
					// each field value is added as it is, with no Clone call.
					Add(reference[i]);
				}
			}
		}

		///<summary>
		///TBrAccessUserManageUnitFields
		///</summary>
		protected TBrAccessUserManageUnitFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		///<summary>
		///CloneTBrAccessUserManageUnitFields
		///</summary>
		public override object Clone()
		{
			// Builds the copy through the copy constructor instead of a memberwise copy.
			return new TBrAccessUserManageUnitFields(this);
		}
	}
}
