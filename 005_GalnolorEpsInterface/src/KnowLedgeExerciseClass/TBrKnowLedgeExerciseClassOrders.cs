/*
 * Holds sort orders over BrKnowLedgeExerciseClassField as TBrKnowLedgeExerciseClassOrder items,
 * with storage from TBoFieldOrders. A collection starts empty, takes orders in array order, copies
 * another collection, or takes serialized state. Clone builds through the copy constructor.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;


namespace Galnolor.EpsInterface.KnowLedgeExerciseClass
{
  /// <summary>
  /// TBrKnowLedgeExerciseClassOrders 甐磁秎家弇離筿勀帤   BrKnowLedgeExerciseClassField樓  1.0.0.0.2020-04-04 14:04:59.
  /// </summary>
  public class TBrKnowLedgeExerciseClassOrders : TBoFieldOrders<BrKnowLedgeExerciseClassField, TBrKnowLedgeExerciseClassOrder>
  {
    #region 初始化
    public TBrKnowLedgeExerciseClassOrders()
        : base()
    {
    }

    public TBrKnowLedgeExerciseClassOrders(params TBrKnowLedgeExerciseClassOrder[] orders)
      : this()
    {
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
    public TBrKnowLedgeExerciseClassOrders(TBrKnowLedgeExerciseClassOrders reference) : this()
    {
      if (reference == null)
        return;
      // Copying clones every order, so the two collections share no order objects. A null
      // reference returns early with an empty collection.
      for (int i = 0; i < reference.Count; i++)
        base.Add((TBrKnowLedgeExerciseClassOrder)reference[i].Clone());
    }

    /// <summary>
    /// The serializer calls this with stored data, and all restoring is left to the base
    /// constructor.
    /// </summary>
    public TBrKnowLedgeExerciseClassOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
    }

    /// <summary>
    /// 偕蚘祫鍾源聾.
    /// </summary>
    /// <returns>TBrKnowLedgeExerciseClassOrders秏洘.</returns>
    public override object Clone()
    {
      return new TBrKnowLedgeExerciseClassOrders(this);
    }
    #endregion
  }
}
