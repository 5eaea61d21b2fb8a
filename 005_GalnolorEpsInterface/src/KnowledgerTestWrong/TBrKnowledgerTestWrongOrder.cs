using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using System.Data.Common;

namespace Galnolor.EpsInterface.KnowledgerTestWrong {
  /// <summary>
  /// 排序类
  /// </summary>
  public class TBrKnowledgerTestWrongOrder : TBoFieldOrder<BrKnowledgerTestWrongField> {

    #region ----- 构造 -----
    /// <summary>
    /// 无参数的 TBrKnowledgerTestWrongOrder 实例的构造函数
    /// </summary>
    public TBrKnowledgerTestWrongOrder() : base() {}

    /// <summary>
    /// 有参数的 TBrKnowledgerTestWrongOrder 实例的构造函数
    /// </summary>
    /// <param name="field">指定的字段名称</param>
    /// <param name="order">指定的排序方式</param>
    public TBrKnowledgerTestWrongOrder(BrKnowledgerTestWrongField field, BoOrderEnum order) : base() {
      // Field and direction come straight from the arguments; the base constructor sets neither,
      // so both stay as the caller gave them.
      OrderField = field;
      OrderType = order;
    }

    /// <summary>
    /// 拷贝构造函数
    /// </summary>
    /// <param name="reference">参考 TBrKnowledgerTestWrongOrder 实例</param>
    public TBrKnowledgerTestWrongOrder(TBrKnowledgerTestWrongOrder reference)
        : this() {
      // A null reference yields an order left at the parameterless defaults rather than throwing.
      if (reference != null) {
        // Only the field and the direction are copied, so the copy does not depend on the source
        // after construction.
        OrderField = reference.OrderField;
        OrderType = reference.OrderType;
      }
    }

    #endregion ----- 构造 -----

    #region ----- 序列化 -----

    /// <summary>
    /// 序列化构造函数
    /// </summary>
    /// <param name="info">序列化信息</param>
    /// <param name="context">目的</param>
    protected TBrKnowledgerTestWrongOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        : base(info, context) {}

    #endregion ----- 序列化 -----

    /// <summary>
    /// 复制当前 TBrKnowledgerTestWrongOrder 实例
    /// </summary>
    /// <returns>返回一个新的 TBrKnowledgerTestWrongOrder 实例副本</returns>
    public override object Clone() {
      // Cloning goes through the copy constructor, so a field added to the copy must also be added
      // there or clones will drop it.
      return new TBrKnowledgerTestWrongOrder(this);
    }

  }

}
