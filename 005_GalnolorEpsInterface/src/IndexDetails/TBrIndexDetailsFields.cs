using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.IndexDetails
{
    /// <summary>
    /// TBoFields collection of BrIndexDetailsField values, filled from arguments or from another
    /// instance. Clone returns a new collection through the copy constructor.
    /// </summary>
    public class TBrIndexDetailsFields : TBoFields<BrIndexDetailsField>
    {
        #region Constructors
        public TBrIndexDetailsFields()
            : base()
        {

        }

        public TBrIndexDetailsFields(params BrIndexDetailsField[] fields)
            : this()
        {

            // A null array is skipped; passing no arguments gives an empty array and adds nothing.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)

                    this.Add(fields[i]);

            }

        }

        public TBrIndexDetailsFields(TBrIndexDetailsFields reference)
            : this()
        {

            if (reference != null)
            {

                // Each element of reference is appended in index order, so the copy matches the
                // source's order and count.
                for (int i = 0; i < reference.Count; i++)
                {

                    this.Add(reference[i]);

                }

            }

        }

        protected TBrIndexDetailsFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        public override object Clone()
        {

            return new TBrIndexDetailsFields(this);

        }


    }
}
