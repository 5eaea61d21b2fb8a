/*
 * A serializable record set of TBrStudentEnrollChange entries. Copying or cloning the set clones
 * each record in turn, so the new set holds the objects returned by each record's Clone and not
 * the original records.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.StudentEnrollChange
{
    [System.Serializable]
    public class TBrStudentEnrollChangeSet : TBoRecordSet<TBrStudentEnrollChange>
    {
        public TBrStudentEnrollChangeSet()
            : base()			
        {
        }

        public TBrStudentEnrollChangeSet(TBrStudentEnrollChangeSet reference)
        {
            // A null source leaves the new set empty instead of throwing.
            if(reference == null)
                return;
            // The cast needs each record's Clone to return a TBrStudentEnrollChange; any other
            // type throws InvalidCastException.
            for(int c = 0; c < reference.Count; c++)
                this.Add((TBrStudentEnrollChange)reference[c].Clone());
        }
        
        protected TBrStudentEnrollChangeSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrStudentEnrollChangeSet(this);
        }
    }
}
