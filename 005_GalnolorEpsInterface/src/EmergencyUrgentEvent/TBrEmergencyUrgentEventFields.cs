/*
 * Holds a list of BrEmergencyUrgentEventField values, filled from an array or copied from another
 * list; Clone returns a new list built by the copy constructor.
 */
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.EmergencyUrgentEvent
{
    public class TBrEmergencyUrgentEventFields : TBoFields<BrEmergencyUrgentEventField>
    {
        public TBrEmergencyUrgentEventFields()
            : base()
        {
        }
        public TBrEmergencyUrgentEventFields(params BrEmergencyUrgentEventField[] fields)
            : this()
        {
            // Null input leaves the list empty rather than throwing.
            if (fields != null)
                for (int i = 0; i < fields.Length; i++)
                    Add(fields[i]);
        }
        public TBrEmergencyUrgentEventFields(TBrEmergencyUrgentEventFields reference)
            : this()
        {
            // Elements are added as they are, not cloned, so the copy and the source hold the same
            // values.
            if (reference != null)
                for (int i = 0; i < reference.Count; i++)
                    Add(reference[i]);
        }
        protected TBrEmergencyUrgentEventFields(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        public override object Clone()
        {
            return new TBrEmergencyUrgentEventFields(this);
        }
    }
}
