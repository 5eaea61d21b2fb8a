/*
 * Represents one ordering rule: a BrContestRecommendSetField together with the BoOrderEnum
 * direction to sort it in. Copying and Clone each produce a separate instance with the same two
 * values.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ContestRecommendSet
{
  public class TBrContestRecommendSetOrder : TBoFieldOrder<BrContestRecommendSetField>
  {
    public TBrContestRecommendSetOrder()
      : base()
    {
    }
    
    public TBrContestRecommendSetOrder(BrContestRecommendSetField field, BoOrderEnum order)
      : this()
    {
      // The field and direction are assigned only after this() and the base constructor have
      // completed.
      this.OrderField = field;
      this.OrderType = order;
    }
    
    public TBrContestRecommendSetOrder(TBrContestRecommendSetOrder reference)
      : this()
    {
      // A null reference yields an order holding only the base defaults.
      if (reference != null)
      {
        this.OrderField = reference.OrderField;
        this.OrderType = reference.OrderType;
      }
    }
    
    protected TBrContestRecommendSetOrder(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
    
    /// <summary>
    /// Clone goes through the copy constructor, so later edits to the clone's field or direction do
    /// not reach this instance.
    /// </summary>
    public override object Clone()
    {
      return new TBrContestRecommendSetOrder(this);
    }
  }
}
