/*
 * Gathers sort orders for public institution posts, in the order they are added. Two kinds of
 * building differ in sharing. The params constructor keeps the caller's order objects. The copy
 * constructor and Clone store clones of every order, so the copy has its own order objects.
 */
namespace Galnolor.EpsInterface.EstablishmentPost
{
    #region TBrEstablishmentPostOrders

    /// <summary>
    /// 事业单位岗位的排序
    /// </summary>
    public class TBrEstablishmentPostOrders : Galnolor.CoBusiness.TBoFieldOrders<BrEstablishmentPostField, TBrEstablishmentPostOrder>
    {
        public TBrEstablishmentPostOrders() { }

        /// <summary>
        /// A null array leaves the list empty. Otherwise each order is appended in argument order,
        /// keeping the same instance.
        /// </summary>
        public TBrEstablishmentPostOrders(params TBrEstablishmentPostOrder[] orders)
            : this()
        {
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; ++i)
                    this.Add(orders[i]);
            }
        }

        public TBrEstablishmentPostOrders(TBrEstablishmentPostOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Cloning each order keeps the new list independent of the source. The cast needs
                // each order's Clone to return a TBrEstablishmentPostOrder.
                for (int i = 0; i < reference.Count; ++i)
                    this.Add((TBrEstablishmentPostOrder)reference[i].Clone());
            }
        }

        public TBrEstablishmentPostOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        public override object Clone()
        {
            return new TBrEstablishmentPostOrders(this);
        }
    }

    #endregion
}
