/*
 * Keeps TBrKnotesForePlanOrder sort entries over BrKnotesForePlanField in a TBoFieldOrders
 * collection. It can be seeded from an array, copied from another collection, or rebuilt by
 * deserialization. Clone produces a collection of cloned orders.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;


namespace Galnolor.EpsInterface.KnowledgerTestForePlan
{
  /// <summary>
  /// TBrKnotesForePlanOrders 甐磁秎家弇離筿勀帤   BrKnotesForePlanField樓  1.0.0.0.2020-04-01 17:56:59.
  /// </summary>
  public class TBrKnotesForePlanOrders : TBoFieldOrders<BrKnotesForePlanField, TBrKnotesForePlanOrder>
  {
    #region 初始化
    public TBrKnotesForePlanOrders()
        : base()
    {
    }

    public TBrKnotesForePlanOrders(params TBrKnotesForePlanOrder[] orders)
      : this()
    {
      // The params path hands orders to Add as they are, while the copy constructor clones them
      // first.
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
    public TBrKnotesForePlanOrders(TBrKnotesForePlanOrders reference) : this()
    {
      if (reference == null)
        return;
      for (int i = 0; i < reference.Count; i++)
        base.Add((TBrKnotesForePlanOrder)reference[i].Clone());
    }

    public TBrKnotesForePlanOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
    }

    /// <summary>
    /// 偕蚘祫鍾源聾.
    /// </summary>
    /// <returns>TBrKnotesForePlanOrders秏洘.</returns>
    public override object Clone()
    {
      // The result is a new collection of cloned orders, typed as object, so callers cast it back.
      return new TBrKnotesForePlanOrders(this);
    }
    #endregion
  }
}
