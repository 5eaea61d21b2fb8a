/*
 * Holds a sequence of TBrSubjectContentInfoOrder sort keys for subject content fields; its copying
 * constructor, and so Clone, puts a fresh clone of each key into the new list, so changing a key
 * in the copy leaves the source untouched.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
namespace Galnolor.EpsInterface.SubjectContentInfo
{
	/// <summary>
/// 学科内容信息字段排序集合。
/// </summary>
public class TBrSubjectContentInfoOrders : TBoFieldOrders<BrSubjectContentInfoField, TBrSubjectContentInfoOrder>
{
  #region 初始化
  public TBrSubjectContentInfoOrders()
  {
  }

  public TBrSubjectContentInfoOrders(params TBrSubjectContentInfoOrder[] orders)
    : this()
	{
		if (orders != null)
		{
			for (int i = 0; i < orders.Length; i++) Add(orders[i]);
		}
	}

  public TBrSubjectContentInfoOrders(TBrSubjectContentInfoOrders reference)
    : this()
  {
		if (reference!=null)
		{
			// The cast is needed because Clone returns object; keys keep their index order.
			for (int i = 0; i < reference.Count; i++) Add((TBrSubjectContentInfoOrder)reference[i].Clone());
		}
	}

	public TBrSubjectContentInfoOrders(SerializationInfo info, StreamingContext context):base(info,context)
	{}

  #endregion

  #region 克隆

  /// <summary>
	/// 克隆
	/// </summary>
	/// <returns>克隆对象</returns>
	public override object Clone()
	{
	    return new TBrSubjectContentInfoOrders(this);
	}

	#endregion
}
}
