/*
 * A serializable record set of TBrTeacherMaterialInfo entries. Its copy constructor, also used by
 * Clone, adds a clone of every source record in index order, so the new set holds the records'
 * Clone results.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.TeacherMaterialInfo
{
    [System.Serializable]
    public class TBrTeacherMaterialInfoSet : TBoRecordSet<TBrTeacherMaterialInfo>
    {
        public TBrTeacherMaterialInfoSet()
            : base()			
        {
        }

        public TBrTeacherMaterialInfoSet(TBrTeacherMaterialInfoSet reference)
        {
            // A null source gives an empty set.
            if(reference == null)
                return;
            // The cast throws InvalidCastException when a record's Clone returns some other type.
            for(int c = 0; c < reference.Count; c++)
                this.Add((TBrTeacherMaterialInfo)reference[c].Clone());
        }
        
        protected TBrTeacherMaterialInfoSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrTeacherMaterialInfoSet(this);
        }
    }
}
