/*
 * Ordered list of TBrHomeWorkMasterOrder entries for BrHomeWorkMasterField, built from arguments
 * or from another list. Its copy constructor clones every entry, so the result of Clone holds its
 * own order objects, and changing their field or direction leaves the source list alone.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.HomeWorkMaster
{
    public class TBrHomeWorkMasterOrders : TBoFieldOrders<BrHomeWorkMasterField, TBrHomeWorkMasterOrder>
    {
        #region Constructors
        public TBrHomeWorkMasterOrders()
            : base()
        {

        }

        public TBrHomeWorkMasterOrders(params TBrHomeWorkMasterOrder[] orders)
            : this()
        {

            // A null array adds nothing; entries go in argument order, which fixes their sorting
            // priority in the list.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)

                    this.Add(orders[i]);

            }

        }

        public TBrHomeWorkMasterOrders(TBrHomeWorkMasterOrders reference)
            : this()
        {

            if (reference != null)
            {

                for (int i = 0; i < reference.Count; i++)
                {

                    // Cloning each entry stops the copy from sharing order objects with reference;
                    // the cast is needed because Clone returns object.
                    this.Add((TBrHomeWorkMasterOrder)reference[i].Clone());

                }

            }

        }

        public TBrHomeWorkMasterOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        public override object Clone()
        {

            return new TBrHomeWorkMasterOrders(this);

        }


    }
}
