/*
 * Holds TBrClassroomNotice records in a serializable TBoRecordSet. Copying clones each source
 * record in order, and Clone returns a new set made that way.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.EpsInterface.ClassroomNotice;

namespace Galnolor.EpsInterface.ClassroomNotice
{
    [Serializable]
	public class TBrClassroomNoticeSet : TBoRecordSet <TBrClassroomNotice>
	{
		public TBrClassroomNoticeSet () : base ()
		{}

		public TBrClassroomNoticeSet (TBrClassroomNoticeSet reference) : this ()
		{
			// A null source gives an empty set.
			if (reference == null) return;

			for (int i = 0; i < reference.Count; i ++)
			{
				Add ((TBrClassroomNotice) reference [i].Clone ());
			}
		}

		/// <summary>
		/// Lets the base class rebuild the set during deserialization.
		/// </summary>
		protected TBrClassroomNoticeSet (SerializationInfo info, StreamingContext context)
			: base (info, context)
		{}

		public override object Clone ()
		{
			return new TBrClassroomNoticeSet (this);
		}
	}
}
