/*
 * Typed TBoFields collection of BrHolidaysField values, filled from arguments or copied from
 * another instance; Clone builds its result through the copy constructor.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.Holidays
{
    public class TBrHolidaysFields : TBoFields<BrHolidaysField>
    {
        #region Constructors
        public TBrHolidaysFields()
            : base()
        {

        }

        public TBrHolidaysFields(params BrHolidaysField[] fields)
            : this()
        {

            // Null input leaves the collection as the base constructor made it, and each argument
            // is appended in the order given.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)

                    this.Add(fields[i]);

            }

        }

        public TBrHolidaysFields(TBrHolidaysFields reference)
            : this()
        {

            if (reference != null)
            {

                // Walking by index keeps element positions the same as in reference; a null
                // reference adds nothing.
                for (int i = 0; i < reference.Count; i++)
                {

                    this.Add(reference[i]);

                }

            }

        }

        /// <summary>
        /// Deserialization constructor; the base restores all state from info, with no extra fields
        /// read here.
        /// </summary>
        protected TBrHolidaysFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        public override object Clone()
        {

            return new TBrHolidaysFields(this);

        }


    }
}
