/*
 * Describes one sort step: a BrCbrClassVideoField paired with a BoOrderEnum direction. The copy
 * constructor and Clone copy both values into a fresh instance.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CbrClassVideo
{
  public class TBrCbrClassVideoOrder : TBoFieldOrder<BrCbrClassVideoField>
  {
    public TBrCbrClassVideoOrder()
      : base()
    {
    }
    
    public TBrCbrClassVideoOrder(BrCbrClassVideoField field, BoOrderEnum order)
      : this()
    {
      // Both properties are set after the base constructor has run, so these values replace
      // whatever it initialized.
      this.OrderField = field;
      this.OrderType = order;
    }
    
    public TBrCbrClassVideoOrder(TBrCbrClassVideoOrder reference)
      : this()
    {
      // With a null reference, the new order keeps the defaults from the base constructor.
      if (reference != null)
      {
        this.OrderField = reference.OrderField;
        this.OrderType = reference.OrderType;
      }
    }
    
    protected TBrCbrClassVideoOrder(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
    
    public override object Clone()
    {
      return new TBrCbrClassVideoOrder(this);
    }
  }
}
