/*
 * Holds a list of province fields. The list can be built from an argument list, copied from
 * another list or restored from serialized data. Clone copies it through the copy constructor.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.Province
{
    public class TBrProvinceFields : TBoFields<BrProvinceField>
    {
        public TBrProvinceFields() : base() { }

        /// <summary>
        /// Fields are added in argument order. Calling it with no arguments passes an empty array,
        /// and a null array gives an empty list.
        /// </summary>
        public TBrProvinceFields(params BrProvinceField[] fields)
            : this()
        {
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    Add(fields[i]);
            }
        }

        /// <summary>
        /// Unlike the order and record copies, each field value is added as it is, without Clone. A
        /// null reference gives an empty list.
        /// </summary>
        public TBrProvinceFields(TBrProvinceFields reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                    Add(reference[i]);
            }
        }

        protected TBrProvinceFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        public override object Clone()
        {
            return new TBrProvinceFields(this);
        }
    }
}
