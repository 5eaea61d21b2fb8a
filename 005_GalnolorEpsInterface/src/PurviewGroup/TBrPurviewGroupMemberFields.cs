// ==========================================================
// Galnolor.EpsInterface
// 权限组成员表 (BrPurviewGroupMember)        
// ==========================================================
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PurviewGroup
{
	public class TBrPurviewGroupMemberFields : TBoFields<BrPurviewGroupMemberField>
	{
		public TBrPurviewGroupMemberFields() : base()
		{
		}

		/// <summary>
		/// A null array is tolerated and leaves the list empty. Each field is added in the given
		/// order.
		/// </summary>
		public TBrPurviewGroupMemberFields(params BrPurviewGroupMemberField[] fields) : this()
		{
			if(fields != null)
				foreach(BrPurviewGroupMemberField field in fields)
					Add(field);
		}

		/// <summary>
		/// Fields are added as they are, with no Clone call, unlike the order collections. A null
		/// reference gives an empty list.
		/// </summary>
		public TBrPurviewGroupMemberFields(TBrPurviewGroupMemberFields reference) : this()
		{
			if(reference != null)
				foreach(BrPurviewGroupMemberField field in reference)
					Add(field);
		}

		/// <summary>
		/// Deserialization is handled wholly by the base class, since this type adds no state.
		/// </summary>
		protected TBrPurviewGroupMemberFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The copy constructor re-adds every field from this list into a new one.
		/// </summary>
		public override object Clone()
		{
			return new TBrPurviewGroupMemberFields(this);
		}
	}
}
