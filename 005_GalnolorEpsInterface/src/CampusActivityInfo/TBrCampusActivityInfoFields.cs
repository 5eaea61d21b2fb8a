/*
 * Holds a list of BrCampusActivityInfoField values on top of TBoFields. The list can start empty,
 * be filled from an array, or be filled from another instance, and Clone returns a new list built
 * by that copy constructor.
 */
using System.Data.SqlClient;
using System.Runtime.Serialization;

using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CampusActivityInfo
{
	public class TBrCampusActivityInfoFields : TBoFields <BrCampusActivityInfoField>
	{
		public TBrCampusActivityInfoFields () : base ()
		{}

		public TBrCampusActivityInfoFields (params BrCampusActivityInfoField [] fields) : this ()
		{
			// A null array leaves the list empty, and the values go in by array order.
			if (fields != null)
			{
				for (int i = 0; i < fields.Length; i ++) Add (fields [i]);
			}
    	}

		public TBrCampusActivityInfoFields (TBrCampusActivityInfoFields reference) : this ()
		{
			if (reference != null)
			{
				// The elements are added as they are, with no Clone call on each one.
				for (int i = 0; i < reference.Count; i ++) Add (reference [i]);
			}
		}

        protected TBrCampusActivityInfoFields (SerializationInfo info, StreamingContext context)
			: base (info, context)
		{}

		public override object Clone ()
		{
			return new TBrCampusActivityInfoFields (this);
		}	
	}
}
