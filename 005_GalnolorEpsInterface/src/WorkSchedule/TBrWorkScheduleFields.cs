/*
 * Keeps a list of BrWorkScheduleField values that can be built empty, from a params array, or as a
 * copy of another list; Clone returns such a copy.
 */
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WorkSchedule
{
    public class TBrWorkScheduleFields : TBoFields<BrWorkScheduleField>
    {        

        public TBrWorkScheduleFields()
            : base()
        {

        }

        public TBrWorkScheduleFields( params BrWorkScheduleField[] fields )
            : this()
        {
            if( fields != null )
            {
                for( int i = 0; i < fields.Length; i++ )
                {
                    // Added in array order; a null array yields an empty list.
                    Add( fields[i] );
                }
            }
        }

        public TBrWorkScheduleFields( TBrWorkScheduleFields reference )
            : this()
        {
            if( reference != null )
            {
                for( int i = 0; i < reference.Count; i++ )
                {
                    // Elements are added directly, not cloned, keeping the source's order; a null
                    // reference gives an empty list.
                    Add( reference[i] );
                }
            }
        }

        protected TBrWorkScheduleFields( SerializationInfo info, StreamingContext context )
            : base( info, context )
        {

        }

        public override object Clone()
        {
            return new TBrWorkScheduleFields( this );
        }
    }
}
