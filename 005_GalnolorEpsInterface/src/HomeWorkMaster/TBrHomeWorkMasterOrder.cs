/*
 * Holds one sort instruction for BrHomeWorkMasterField: OrderField names the field and OrderType
 * the direction. Both are set by the two-argument constructor or copied from another instance.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.HomeWorkMaster
{
    public class TBrHomeWorkMasterOrder : TBoFieldOrder<BrHomeWorkMasterField>
    {

        #region Constructors
        public TBrHomeWorkMasterOrder()
            : base()
        {
        }

        public TBrHomeWorkMasterOrder(BrHomeWorkMasterField field, BoOrderEnum order)
            : this()
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        public TBrHomeWorkMasterOrder(TBrHomeWorkMasterOrder reference)
            : this()
        {
            // With a null reference, OrderField and OrderType stay as the base constructor left
            // them.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        protected TBrHomeWorkMasterOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion Constructors

        /// <summary>
        /// Clone uses the copy constructor, so it returns a separate instance with the same field
        /// and direction.
        /// </summary>
        public override object Clone()
        {
            return new TBrHomeWorkMasterOrder(this);
        }


    }
}
