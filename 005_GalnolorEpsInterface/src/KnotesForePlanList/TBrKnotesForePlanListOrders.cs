/*
 * Collects TBrKnotesForePlanListOrder sort entries for BrKnotesForePlanListField on
 * TBoFieldOrders. Orders come from a params array, a copy of another collection, or
 * deserialization. Clone returns a new collection built by the copy constructor.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;


namespace Galnolor.EpsInterface.KnotesForePlanList
{
  /// <summary>
  /// TBrKnotesForePlanListOrders 甐磁秎家弇離筿勀帤   BrKnotesForePlanListField樓  1.0.0.0.2020-04-02 14:52:51.
  /// </summary>
  public class TBrKnotesForePlanListOrders : TBoFieldOrders<BrKnotesForePlanListField, TBrKnotesForePlanListOrder>
  {
    #region 初始化
    public TBrKnotesForePlanListOrders()
        : base()
    {
    }

    public TBrKnotesForePlanListOrders(params TBrKnotesForePlanListOrder[] orders)
      : this()
    {
      // A null array adds nothing and leaves the collection empty.
      if (orders != null)
      {
        for (int i = 0; i < orders.Length; i++)
          this.Add(orders[i]);
      }
    }

    /// <summary>
    /// ￠遞蚘祫鍾秎家弇  entityFields.
    /// </summary>
    /// <param name="reference">勀及祫鍾等弁竘粉腔秎家弇.</param>
    public TBrKnotesForePlanListOrders(TBrKnotesForePlanListOrders reference) : this()
    {
      if (reference == null)
        return;
      // Each order is cloned and cast back, so changing an order in the copy leaves the source
      // untouched. The cast throws InvalidCastException if an order's Clone returns another type.
      for (int i = 0; i < reference.Count; i++)
        base.Add((TBrKnotesForePlanListOrder)reference[i].Clone());
    }

    public TBrKnotesForePlanListOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
    }

    /// <summary>
    /// 偕蚘祫鍾源聾.
    /// </summary>
    /// <returns>TBrKnotesForePlanListOrders秏洘.</returns>
    public override object Clone()
    {
      return new TBrKnotesForePlanListOrders(this);
    }
    #endregion
  }
}
