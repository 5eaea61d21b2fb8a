/*
 * Serializable typed record set of online-examination class records, copied by cloning each
 * record.
 */
namespace Galnolor.EpsInterface.OnlineExaminationClass
{
	using System;
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using Galnolor.CoBusiness;
	using Galnolor.CoCommon;
	using Galnolor.CoDatabase;

	[Serializable]
	public class TBrOnlineExaminationClassSet : TBoRecordSet<TBrOnlineExaminationClass>
	{
		public TBrOnlineExaminationClassSet()
		{
		}

		/// <summary>
		/// A null source returns at once and leaves the set empty; otherwise each record is cloned
		/// and cast back before Add.
		/// </summary>
		public TBrOnlineExaminationClassSet(TBrOnlineExaminationClassSet reference)
		{
			if (reference == null)
			{
 				return;
			}

 			for (int i=0;i<reference.Count;i++)
			{
 				this.Add((TBrOnlineExaminationClass)reference[i].Clone());
			}
		}

		protected TBrOnlineExaminationClassSet(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public override object Clone()
		{
			return new TBrOnlineExaminationClassSet(this);
		}
	}
}
