/*
 * Collects sort orders over BrAssetWaringField in the order they are added. Clone builds a new
 * list through the copy constructor, which clones each order rather than sharing it.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetWaring
{
  public class TBrAssetWaringOrders : TBoFieldOrders<BrAssetWaringField, TBrAssetWaringOrder>
  {
    public TBrAssetWaringOrders()
      : base()
    {
    }
    
    public TBrAssetWaringOrders(params TBrAssetWaringOrder[] orders)
      : this()
    {
      // Passing null explicitly, or passing no arguments, gives an empty list.
      if (orders != null)
      {
        for (int i = 0; i < orders.Length; i++)
          this.Add(orders[i]);
      }
    }
    
    public TBrAssetWaringOrders(TBrAssetWaringOrders reference)
      : this()
    {
      if (reference != null)
      {
        // Elements go through TCoExchangeable to reach Clone, and the result is cast back to
        // TBrAssetWaringOrder before being added.
        for (int i = 0; i < reference.Count; i++)
          this.Add((TBrAssetWaringOrder)((TCoExchangeable)reference[i]).Clone());
      }
    }
    
    public TBrAssetWaringOrders(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
    
    public override object Clone()
    {
      return new TBrAssetWaringOrders(this);
    }
  }
}
