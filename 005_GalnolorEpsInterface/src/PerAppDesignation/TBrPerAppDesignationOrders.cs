/*
 * Field-keyed sort orders for per-app designations. The list can start empty, be filled from a
 * params array, or be copied from another list whose elements are cloned, and Clone uses that copy
 * constructor.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PerAppDesignation
{
  public class TBrPerAppDesignationOrders : TBoFieldOrders<BrPerAppDesignationField, TBrPerAppDesignationOrder>
  {
    public TBrPerAppDesignationOrders()
    {
    }

    public TBrPerAppDesignationOrders(params TBrPerAppDesignationOrder[] orders)
      : this()
    {
      // A null array leaves the list empty. Otherwise the orders are added in the order they were
      // passed.
      if (orders != null)
      {
        for (int i = 0; i < orders.Length; i++)
          Add(orders[i]);
      }
    }

    public TBrPerAppDesignationOrders(TBrPerAppDesignationOrders reference)
      : this()
    {
      if (reference != null)
      {
        for (int i = 0; i < reference.Count; i++)
          Add((TBrPerAppDesignationOrder)reference[i].Clone());
      }
    }

    public TBrPerAppDesignationOrders(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    public override object Clone()
    {
      return new TBrPerAppDesignationOrders(this);
    }
  }
}
