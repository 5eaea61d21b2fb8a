using System.Linq;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.IndexInformation
{
    //===================================================
    // Type: TBrIndexInformationFields
    //
    // Descripton: A class represent list of columns.
    //
    // Examples:
    //  TBrIndexInformationFields fields = new TBrIndexInformationFields(); ' Define new fields collection.
    //
    //===================================================
    public class TBrIndexInformationFields: TBoFields<BrIndexInformationField>
    {

        public TBrIndexInformationFields()
            : base()
        {
        }

        /// <summary>
        /// Fields are added in argument order; a null array adds nothing, and each call to Add
        /// decides how duplicates are handled.
        /// </summary>
        public TBrIndexInformationFields(params BrIndexInformationField[] fields)
            : this()
        {
            if (fields != null) {
                for (int i = 0; i < fields.Length; i++)
                    Add(fields[i]);
            }
        }

        /// <summary>
        /// Field values are added as they are, without cloning, unlike the record sets, which clone
        /// each record.
        /// </summary>
        public TBrIndexInformationFields(TBrIndexInformationFields reference)
            : this()
        {
            // A null reference gives an empty field list.
            if (reference != null) {
                //' Copy the fields from the other object.
                for (int i = 0; i < reference.Count; i++)
                    Add(reference[i]);
            }
        }

        /// <summary>
        /// Only the base field list is serialized.
        /// </summary>
        protected TBrIndexInformationFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            //' There are no new properties to serialize.
        }

        public override System.Object Clone()
        {
            // Returns a new list holding the same fields in the same order.
            return new TBrIndexInformationFields(this);
        }
    }
}
