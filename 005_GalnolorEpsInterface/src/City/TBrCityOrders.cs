/*
 * Builds lists of TBrCityOrder sort steps. The list can be made empty, from a params array, from
 * serialized data, or by deep copy. Clone delegates to the copy constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.City
{
  public class TBrCityOrders : TBoFieldOrders<BrCityField, TBrCityOrder>
  {
    public TBrCityOrders()
      : base()
    {
    }
    
    public TBrCityOrders(params TBrCityOrder[] orders)
      : this()
    {
      // A null array simply yields an empty list.
      if (orders != null)
      {
        for (int i = 0; i < orders.Length; i++)
          this.Add(orders[i]);
      }
    }
    
    public TBrCityOrders(TBrCityOrders reference)
      : this()
    {
      if (reference != null)
      {
        // Each order is cloned, so changing the copy's orders leaves the source list's elements
        // alone.
        for (int i = 0; i < reference.Count; i++)
          this.Add((TBrCityOrder)((TCoExchangeable)reference[i]).Clone());
      }
    }
    
    public TBrCityOrders(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
    
    public override object Clone()
    {
      return new TBrCityOrders(this);
    }
  }
}
