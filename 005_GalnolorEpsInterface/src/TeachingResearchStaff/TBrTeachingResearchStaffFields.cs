/*
 * Typed collection of BrTeachingResearchStaffField items built on TBoFields. Every public
 * constructor starts empty and appends items through Add in their given order. Clone goes through
 * the copy constructor, so the new collection receives each item of this one, in sequence.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeachingResearchStaff
{
	/// <summary>
	/// Summary description for TBrTeachingResearchStaffFields.
	/// </summary>	
	public class TBrTeachingResearchStaffFields : TBoFields<BrTeachingResearchStaffField>
	{
		#region 构造函数

		public TBrTeachingResearchStaffFields() : base()
		{
		}
		/// <summary>
		/// A null array yields an empty collection. A zero-length array yields one too.
		/// </summary>
		public TBrTeachingResearchStaffFields(params BrTeachingResearchStaffField[] fields) : this()
		{
			if(fields != null)
			{
				for(int i=0; i<fields.Length; i++)
					this.Add(fields[i]);
			}
		}
		/// <summary>
		/// A null reference produces an empty collection, since the loop is skipped.
		/// </summary>
		public TBrTeachingResearchStaffFields(TBrTeachingResearchStaffFields reference) : this()
		{
			if(reference != null)
			{
				for(int i=0; i<reference.Count; i++)
					this.Add(reference[i]);
			}
		}
		protected TBrTeachingResearchStaffFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		public override object Clone()
		{
			return new TBrTeachingResearchStaffFields(this);
		}
		
		#endregion
	}
}
