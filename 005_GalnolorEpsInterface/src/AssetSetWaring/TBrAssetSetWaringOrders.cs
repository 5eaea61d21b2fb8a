/*
 * Keeps a list of sort orders keyed by BrAssetSetWaringField. The list can be built empty, from an
 * argument list, from serialized data, or as a copy of another list; Clone uses the copy path.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetSetWaring
{
  public class TBrAssetSetWaringOrders : TBoFieldOrders<BrAssetSetWaringField, TBrAssetSetWaringOrder>
  {
    public TBrAssetSetWaringOrders()
      : base()
    {
    }
    
    public TBrAssetSetWaringOrders(params TBrAssetSetWaringOrder[] orders)
      : this()
    {
      // A null params array leaves the list empty instead of throwing.
      if (orders != null)
      {
        for (int i = 0; i < orders.Length; i++)
          this.Add(orders[i]);
      }
    }
    
    public TBrAssetSetWaringOrders(TBrAssetSetWaringOrders reference)
      : this()
    {
      if (reference != null)
      {
        for (int i = 0; i < reference.Count; i++)
          this.Add((TBrAssetSetWaringOrder)((TCoExchangeable)reference[i]).Clone());
      }
    }
    
    public TBrAssetSetWaringOrders(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
    
    public override object Clone()
    {
      return new TBrAssetSetWaringOrders(this);
    }
  }
}
