/*
 * Pairs one BrResourceChapterRelationInfoField with a BoOrderEnum direction to describe a sort
 * order. Callers either set both values through the two-argument constructor or copy them from
 * another instance. Clone returns a new instance carrying the same OrderField and OrderType.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ResourceChapterRelationInfo
{
    public class TBrResourceChapterRelationInfoOrder : Galnolor.CoBusiness.TBoFieldOrder<BrResourceChapterRelationInfoField>
    {
        #region Constructors

        public TBrResourceChapterRelationInfoOrder()
        {
        }

        public TBrResourceChapterRelationInfoOrder(BrResourceChapterRelationInfoField field, BoOrderEnum order)
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        public TBrResourceChapterRelationInfoOrder(TBrResourceChapterRelationInfoOrder reference)
            : this()
        {
            // A null reference leaves OrderField and OrderType at whatever the parameterless
            // constructor and the base class give them.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        protected TBrResourceChapterRelationInfoOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        

        #region ICloneable Members

        public override object Clone()
        {
            return new TBrResourceChapterRelationInfoOrder(this);
        }

        #endregion
    }
}
