/*
 * Gathers TBrKnowledgerTestForeExerInfoOrder sort entries over BrKnowledgerTestForeExerInfoField,
 * relying on TBoFieldOrders for storage, Add, Count and indexing. Every constructor except the
 * serialization one chains to the empty one first and then fills it. Clone passes through the copy
 * constructor.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;


namespace Galnolor.EpsInterface.KnowledgerTestForeExerInfo
{
  /// <summary>
  /// TBrKnowledgerTestForeExerInfoOrders 甐磁秎家弇離筿勀帤   BrKnowledgerTestForeExerInfoField樓  1.0.0.0.2020-04-01 17:57:35.
  /// </summary>
  public class TBrKnowledgerTestForeExerInfoOrders : TBoFieldOrders<BrKnowledgerTestForeExerInfoField, TBrKnowledgerTestForeExerInfoOrder>
  {
    #region 初始化
    public TBrKnowledgerTestForeExerInfoOrders()
        : base()
    {
    }

    public TBrKnowledgerTestForeExerInfoOrders(params TBrKnowledgerTestForeExerInfoOrder[] orders)
      : this()
    {
      // With a null array nothing is added. Otherwise three orders passed in give Count 3 in the
      // same sequence.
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
    public TBrKnowledgerTestForeExerInfoOrders(TBrKnowledgerTestForeExerInfoOrders reference) : this()
    {
      if (reference == null)
        return;
      // Orders are cloned one by one, so the copy can be reordered or edited without touching the
      // source.
      for (int i = 0; i < reference.Count; i++)
        base.Add((TBrKnowledgerTestForeExerInfoOrder)reference[i].Clone());
    }

    public TBrKnowledgerTestForeExerInfoOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
    }

    /// <summary>
    /// 偕蚘祫鍾源聾.
    /// </summary>
    /// <returns>TBrKnowledgerTestForeExerInfoOrders秏洘.</returns>
    public override object Clone()
    {
      return new TBrKnowledgerTestForeExerInfoOrders(this);
    }
    #endregion
  }
}
