/*
 * Holds a collection of country fields, built empty, from an array, from another collection or
 * from serialized data, with Clone delegating to the copy constructor.
 */
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.Country
{
    public class TBrCountryFields : TBoFields<BrCountryField>
    {
        #region Constructors

        public TBrCountryFields()
        {
                       
        }

        public TBrCountryFields(params BrCountryField[] fields) : this()
        {
            if(fields != null)
            {
                for(int I = 0; I<fields.Length; I = I + 1)
                    Add(fields[I]);
            }
        }

        /// <summary>
        /// Adds each field of the reference in index order without calling Clone on it, so the new
        /// collection holds the same field values; a null reference leaves it empty.
        /// </summary>
        public TBrCountryFields(TBrCountryFields reference) : this()
        {
            if(!ReferenceEquals(reference, null))
            {
                for(int I = 0; I<reference.Count; I = I + 1)
                    Add(reference[I]);
            }
        }

        protected TBrCountryFields(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            
        }          

        #endregion

        #region Clone interface

        public override object Clone()
        {
            return new TBrCountryFields(this);
        }

        #endregion
    }
}
