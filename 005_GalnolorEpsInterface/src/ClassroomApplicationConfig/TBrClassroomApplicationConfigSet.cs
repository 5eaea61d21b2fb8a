/*
 * A serializable record set of TBrClassroomApplicationConfig items; Clone builds a new set through
 * the copy constructor, which adds a clone of each record from the source.
 */
using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ClassroomApplicationConfig
{
    [Serializable]
    public class TBrClassroomApplicationConfigSet : TBoRecordSet<TBrClassroomApplicationConfig>
    {
        public TBrClassroomApplicationConfigSet()
        {
        }

        public TBrClassroomApplicationConfigSet(TBrClassroomApplicationConfigSet reference)
        {
            if (reference == null)
                return;

            for (int i = 0; i < reference.Count; i++)
            {
                // The set receives each record's Clone result, not the record object, in source
                // order: a two-record source yields two clones.
                Add((TBrClassroomApplicationConfig)reference[i].Clone());
            }
        }

        protected TBrClassroomApplicationConfigSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        public override object Clone()
        {
            return new TBrClassroomApplicationConfigSet(this);
        }
    }
}
