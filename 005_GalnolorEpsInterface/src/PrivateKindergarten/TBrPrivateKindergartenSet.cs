/*
 * Holds a set of TBrPrivateKindergarten records. Clone goes through the copy constructor, which
 * fills a new set with each record's own Clone result, in the same order.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PrivateKindergarten
{
    [Serializable]
    public class TBrPrivateKindergartenSet : TBoRecordSet<Galnolor.EpsInterface.PrivateKindergarten.TBrPrivateKindergarten>
    {
        #region Constructors

        public TBrPrivateKindergartenSet()
        {
        }

        public TBrPrivateKindergartenSet(TBrPrivateKindergartenSet reference)
        {
            // Passing null returns an empty set instead of throwing.
            if (reference == null)
                return;
            // The cast expects each record's Clone to return a TBrPrivateKindergarten; any other
            // type throws InvalidCastException.
            for (int i = 0; i < reference.Count; ++i)
                this.Add((TBrPrivateKindergarten)reference[i].Clone());
        }

        protected TBrPrivateKindergartenSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        

        #region ICloneable Members

        public override object Clone()
        {
            return new TBrPrivateKindergartenSet(this);
        }

        #endregion
    }
}
