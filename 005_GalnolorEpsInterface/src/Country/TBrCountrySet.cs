/*
 * Holds a serializable set of country records, and Clone copies it through the copy constructor.
 */
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.Country
{
    [System.Serializable]
    public class TBrCountrySet : TBoRecordSet<TBrCountry>
    {
        #region Constructors

        public TBrCountrySet() : base()
        {

        }

        public TBrCountrySet(TBrCountrySet reference) : base()
        {
            // A null reference returns early and leaves the set empty.
            if (ReferenceEquals(reference, null))
                return; // ------------------------------------->

            for (int I = 0; I < reference.Count; I = I + 1)
            {
                // Each record is cloned before it is added, so the copy holds its own record
                // objects rather than the source's.
                Add((TBrCountry)reference[I].Clone());
            }
        }

        protected TBrCountrySet(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion

        #region Clone interface

        public override object Clone()
        {
            return new TBrCountrySet(this);
        }

        #endregion
    }
}
