/*
 * Pairs one BrLessenToTeachField with a BoOrderEnum direction as a single sort entry on
 * TBoFieldOrder. Both values are set by the two-value constructor or copied from another entry.
 * Clone builds a new entry through the copy constructor.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessenToTeach
{
  /// <summary>
  /// TBrLessenToTeachOrder 甐磁秎家弇離筿勀帤   BrLessenToTeachField樓  1.0.0.0.2020-03-27 17:04:24.
  /// </summary>
  public class TBrLessenToTeachOrder : TBoFieldOrder<BrLessenToTeachField>
  {
    public TBrLessenToTeachOrder()
      : base()
    {
    }

    public TBrLessenToTeachOrder(BrLessenToTeachField field, BoOrderEnum order)
      : this()
    {
      this.OrderField = field;
      this.OrderType = order;
    }

    /// <summary>
    /// ￠遞蚘祫鍾秎家弇  entityFields.
    /// </summary>
    /// <param name="reference">勀及祫鍾等弁竘粉腔秎家弇.</param>
    public TBrLessenToTeachOrder(TBrLessenToTeachOrder reference)
      : this()
    {
      // A null source returns early, leaving OrderField and OrderType at whatever base() set.
      if (reference == null)
        return;
      this.OrderField = reference.OrderField;
      this.OrderType = reference.OrderType;
    }

    protected TBrLessenToTeachOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// 偕蚘祫鍾源聾.
    /// </summary>
    /// <returns>TBrLessenToTeachOrder秏洘.</returns>
    public override object Clone()
    {
      // Returns a separate entry, so changing its field or direction leaves this one unchanged.
      return new TBrLessenToTeachOrder(this);
    }
  }
}
