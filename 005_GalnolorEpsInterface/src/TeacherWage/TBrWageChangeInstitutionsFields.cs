/*
 * Typed collection of BrWageChangeInstitutionsField items built on TBoFields. Every public
 * constructor starts from the empty base collection and appends items one by one through Add.
 * Clone reuses the copy constructor, so a clone lists the same items in the same order as its
 * source.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherWage
{
	/// <summary>
	/// Summary description for TBrWageChangeInstitutionsFields.
	/// </summary>	
	public class TBrWageChangeInstitutionsFields : TBoFields<BrWageChangeInstitutionsField>
	{
		#region 构造函数

		public TBrWageChangeInstitutionsFields() : base()
		{
		}
		/// <summary>
		/// A null array, such as an explicit null argument, leaves the collection empty instead of
		/// throwing.
		/// </summary>
		public TBrWageChangeInstitutionsFields(params BrWageChangeInstitutionsField[] fields) : this()
		{
			if(fields != null)
			{
				for(int i=0; i<fields.Length; i++)
					this.Add(fields[i]);
			}
		}
		public TBrWageChangeInstitutionsFields(TBrWageChangeInstitutionsFields reference) : this()
		{
			if(reference != null)
			{
				for(int i=0; i<reference.Count; i++)
					this.Add(reference[i]);
			}
		}
		protected TBrWageChangeInstitutionsFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		/// <summary>
		/// Items are passed to Add as they are, not cloned one by one as the orders collection
		/// does.
		/// </summary>
		public override object Clone()
		{
			return new TBrWageChangeInstitutionsFields(this);
		}
		
		#endregion
	}
}
