/*
 * Holds TBrClassRoomEquipmentGroup records in a TBoRecordSet. The copy constructor fills the new
 * set with each source record's Clone result, so the copy holds those clones rather than the
 * source's records, and Clone builds its result through that constructor.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.EpsInterface.ClassRoomEquipmentGroup;

namespace Galnolor.EpsInterface.ClassRoomEquipmentGroup
{
    [Serializable]
	public class TBrClassRoomEquipmentGroupSet : TBoRecordSet <TBrClassRoomEquipmentGroup>
	{
		public TBrClassRoomEquipmentGroupSet () : base ()
		{}

		public TBrClassRoomEquipmentGroupSet (TBrClassRoomEquipmentGroupSet reference) : this ()
		{
			// A null source gives an empty set.
			if (reference == null) return;

			for (int i = 0; i < reference.Count; i ++)
			{
				Add ((TBrClassRoomEquipmentGroup) reference [i].Clone ());
			}
		}

		protected TBrClassRoomEquipmentGroupSet (SerializationInfo info, StreamingContext context)
			: base (info, context)
		{}

		public override object Clone ()
		{
			return new TBrClassRoomEquipmentGroupSet (this);
		}
	}
}
