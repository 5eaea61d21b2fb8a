using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using System.Data.Common;

namespace Galnolor.EpsInterface.KnowLedgeInfo {
  /// <summary>
  /// 排序组类
  /// </summary>
  public class TBrKnowLedgeInfoOrders : TBoFieldOrders<BrKnowLedgeInfoField, TBrKnowLedgeInfoOrder> {

    #region ----- 构造 -----

    /// <summary>
    /// 无参数的 TBrKnowLedgeInfoOrders 实例的构造函数
    /// </summary>
    public TBrKnowLedgeInfoOrders() : base() {}

    /// <summary>
    /// 有参数的 TBrKnowLedgeInfoOrders 实例的构造函数
    /// </summary>
    /// <param name="orders">指定的排序</param>
    public TBrKnowLedgeInfoOrders(params TBrKnowLedgeInfoOrder[] orders)
        : this() {
      // Passing null, or no arguments, gives an empty collection; entries are added in array
      // order, which keeps sort priority.
      if (orders != null) {
        for (int i = 0; i < orders.Length; i++) {
          Add(orders[i]);
        }
      }
    }

    /// <summary>
    /// 拷贝构造函数
    /// </summary>
    /// <param name="reference">参考 TBrKnowLedgeInfoOrders 实例</param>
    public TBrKnowLedgeInfoOrders(TBrKnowLedgeInfoOrders reference)
        : this() {
      if (reference != null) {
        for (int i = 0; i < reference.Count; i++) {
          // Each entry is cloned rather than shared, so changing an order in the copy leaves the
          // source untouched. A null entry in the source would throw here.
          Add((TBrKnowLedgeInfoOrder)reference[i].Clone());
        }
      }
    }

    #endregion ----- 构造 -----

    #region ----- 序列化 -----

    /// <summary>
    /// 序列化构造函数
    /// </summary>
    /// <param name="info">序列化信息</param>
    /// <param name="context">目的</param>
    public TBrKnowLedgeInfoOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        : base(info, context) {}

    #endregion ----- 序列化 -----

    /// <summary>
    /// 复制当前 TBrKnowLedgeInfoOrders 实例
    /// </summary>
    /// <returns>返回一个新的 TBrKnowLedgeInfoOrders 实例副本</returns>
    public override object Clone() {
      // The copy constructor performs the deep copy, keeping the original order of the rules.
      return new TBrKnowLedgeInfoOrders(this);
    }
  }
}
