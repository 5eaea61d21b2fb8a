/*
 * Keeps a list of sort keys for user favorite records, filled from a params array, copied from
 * another list, or restored by serialization. Clone relies on the copy constructor, which clones
 * each key in index order, so the new list and its source hold separate key objects.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.UserFavoriteInfo
{
    public class TBrUserFavoriteInfoOrders : TBoFieldOrders<BrUserFavoriteInfoField, TBrUserFavoriteInfoOrder>
    {
        public TBrUserFavoriteInfoOrders() : base()
        {
        }

        public TBrUserFavoriteInfoOrders(params TBrUserFavoriteInfoOrder[] orders) : this()
        {
            // Null means no keys; entries are stored by reference.
            if (orders != null)
                for (int i = 0; i < orders.Length; i++)
                    this.Add(orders[i]);
        }

        public TBrUserFavoriteInfoOrders(TBrUserFavoriteInfoOrders reference) : this()
        {
            if (reference == null)
                return;
            for (int i = 0; i < reference.Count; i++)
                this.Add((TBrUserFavoriteInfoOrder)reference[i].Clone());
        }

        public TBrUserFavoriteInfoOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrUserFavoriteInfoOrders(this);
        }
    }
}
