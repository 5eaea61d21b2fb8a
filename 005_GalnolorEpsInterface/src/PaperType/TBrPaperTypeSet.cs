/*
 * Serializable typed record set of paper-type records whose Clone yields a new set of cloned
 * records.
 */
namespace Galnolor.EpsInterface.PaperType
{
	using System;
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using Galnolor.CoBusiness;
	using Galnolor.CoCommon;
	using Galnolor.CoDatabase;

	[Serializable]
	public class TBrPaperTypeSet : TBoRecordSet<TBrPaperType>
	{
		public TBrPaperTypeSet()
		{
		}

		public TBrPaperTypeSet(TBrPaperTypeSet reference)
		{
			// A null source leaves the set empty instead of throwing; each record is cloned and
			// cast back before Add.
			if (reference == null)
			{
 				return;
			}

 			for (int i=0;i<reference.Count;i++)
			{
 				this.Add((TBrPaperType)reference[i].Clone());
			}
		}

		protected TBrPaperTypeSet(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public override object Clone()
		{
			return new TBrPaperTypeSet(this);
		}
	}
}
