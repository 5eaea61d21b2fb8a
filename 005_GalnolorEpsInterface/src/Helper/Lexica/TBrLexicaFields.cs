/*
 * Typed collection of BrLexicaField values built on TBoFields. It can be filled from a params list
 * or copied from another instance, and Clone returns a new collection made by the copy
 * constructor.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.Helper.Lexica
{
    public class TBrLexicaFields : TBoFields<BrLexicaField>
    {
        #region Constructors
        public TBrLexicaFields()
            : base()
        {

        }

        public TBrLexicaFields(params BrLexicaField[] fields)
            : this()
        {

            // An explicit null array adds nothing; a call with no arguments passes an empty array,
            // so the loop also adds nothing.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)

                    this.Add(fields[i]);

            }

        }

        public TBrLexicaFields(TBrLexicaFields reference)
            : this()
        {

            if (reference != null)
            {

                // Elements are appended in index order, so the copy keeps the source's order.
                for (int i = 0; i < reference.Count; i++)
                {

                    this.Add(reference[i]);

                }

            }

        }

        protected TBrLexicaFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        public override object Clone()
        {

            return new TBrLexicaFields(this);

        }


    }
}
