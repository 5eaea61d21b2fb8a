/*
 * Keeps a list of BrTrainingField values, filled from a params array or copied from another list,
 * with Clone routed through the copy constructor.
 */
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.Training
{
    public class TBrTrainingFields : TBoFields<BrTrainingField>
    {        

        public TBrTrainingFields()
            : base()
        {

        }

        public TBrTrainingFields( params BrTrainingField[] fields )
            : this()
        {
            if( fields != null )
            {
                for( int i = 0; i < fields.Length; i++ )
                {
                    // Values are added in array order; a null array leaves the list empty.
                    Add( fields[i] );
                }
            }
        }

        public TBrTrainingFields( TBrTrainingFields reference )
            : this()
        {
            if( reference != null )
            {
                for( int i = 0; i < reference.Count; i++ )
                {
                    // Elements are added directly rather than cloned, in the source's order.
                    Add( reference[i] );
                }
            }
        }

        protected TBrTrainingFields( SerializationInfo info, StreamingContext context )
            : base( info, context )
        {

        }

        public override object Clone()
        {
            // Clone returns a new list holding the same elements.
            return new TBrTrainingFields( this );
        }
    }
}
