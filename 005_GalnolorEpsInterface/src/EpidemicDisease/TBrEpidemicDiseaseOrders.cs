/*
 * Keeps a list of sort orders for the key infectious disease rule table, added in the sequence
 * given. Copies made through the copy constructor or Clone hold clones of every order. This way,
 * changing a copied order's field or direction leaves the source list alone.
 */
namespace Galnolor.EpsInterface.EpidemicDisease
{
    #region TBrEpidemicDiseaseOrders

    /// <summary>
    /// 重点传染病规则表的排序
    /// </summary>
    public class TBrEpidemicDiseaseOrders : Galnolor.CoBusiness.TBoFieldOrders<BrEpidemicDiseaseField, TBrEpidemicDiseaseOrder>
    {
        public TBrEpidemicDiseaseOrders() { }

        /// <summary>
        /// The given order instances are stored directly, not cloned, so the caller still shares
        /// them. A null array leaves the list empty.
        /// </summary>
        public TBrEpidemicDiseaseOrders(params TBrEpidemicDiseaseOrder[] orders)
            : this()
        {
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; ++i)
                    this.Add(orders[i]);
            }
        }

        public TBrEpidemicDiseaseOrders(TBrEpidemicDiseaseOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Unlike the params constructor, each order is cloned here. The cast needs each
                // order's Clone to return a TBrEpidemicDiseaseOrder.
                for (int i = 0; i < reference.Count; ++i)
                    this.Add((TBrEpidemicDiseaseOrder)reference[i].Clone());
            }
        }

        public TBrEpidemicDiseaseOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        public override object Clone()
        {
            return new TBrEpidemicDiseaseOrders(this);
        }
    }

    #endregion
}
