using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ChapterInfo
{
    /// <summary>Business objects descriptor</summary>
    [System.Serializable]
    public class TBrChapterInfoOrder:Galnolor.CoBusiness.TBoFieldOrder<BrChapterInfoField>   
    {
        #region Constructors
        /// <summary>Default constructor</summary>
        /// <remarks>Creates an empty instance</remarks>
        public TBrChapterInfoOrder()
            : base()
        {
        }
        /// <summary>Constructor accepting an order field and an order type</summary>
        /// <param name="field">Order field</param>
        /// <param name="order">Order type</param>
        public TBrChapterInfoOrder(BrChapterInfoField field, Galnolor.CoBusiness.BoOrderEnum order)
            : this()
        {
            // Both order settings are taken as given, with no check on the field or order value.
            this.OrderField = field;
            this.OrderType = order;
        }
        /// <summary>Constructor accepting a reference object</summary>
        /// <param name="reference">Reference object</param>
        public TBrChapterInfoOrder(TBrChapterInfoOrder reference)
            : this()
        {
            // A null reference leaves the instance as the default constructor built it, so copying
            // null gives an empty order rather than an exception.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }
        /// <summary>Serialization Constructor</summary>
        protected TBrChapterInfoOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
        #endregion


        /// <summary>
        /// The copy carries only the order field and order type, the two values the copy
        /// constructor reads.
        /// </summary>
        public override object Clone()
        {
            return new TBrChapterInfoOrder(this);
        }
    }

}
