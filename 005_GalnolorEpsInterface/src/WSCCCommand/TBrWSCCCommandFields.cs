/*
 * Holds a collection of BrWSCCCommandField values, which can start empty, be filled from an
 * argument list, or be copied from another instance by adding its entries in order. Clone builds
 * the new instance through that copy constructor, and the serialization constructor hands
 * restoration to the base type.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WSCCCommand
{
    public class TBrWSCCCommandFields : TBoFields<BrWSCCCommandField>
    {
        #region Constructors
        public TBrWSCCCommandFields()
        {
        }

        public TBrWSCCCommandFields(params BrWSCCCommandField[] fields)
            : this()
        {
            // A null array leaves the collection empty, and entries are added in array order.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                {
                    Add(fields[i]);
                }
            }
        }

        public TBrWSCCCommandFields(TBrWSCCCommandFields reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    Add(reference[i]);
                }
            }
        }

        protected TBrWSCCCommandFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        public override object Clone()
        {
            return new TBrWSCCCommandFields(this);
        }
    }
}
