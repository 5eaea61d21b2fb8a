/*
 * Describes one sort key: a BrSubjectContentInfoField paired with a BoOrderEnum direction, kept in
 * the inherited OrderField and OrderType, with Clone built on the copying constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
namespace Galnolor.EpsInterface.SubjectContentInfo
{
	/// <summary>
/// 学科内容信息字段排序基类。
/// </summary>
public class TBrSubjectContentInfoOrder : TBoFieldOrder<BrSubjectContentInfoField>
{
#region 初始化

  public TBrSubjectContentInfoOrder()
  {
	}

	public TBrSubjectContentInfoOrder(BrSubjectContentInfoField field, BoOrderEnum order)
	{
		OrderField=field;
		OrderType=order;
	}
	

	public TBrSubjectContentInfoOrder(TBrSubjectContentInfoOrder reference) : this()
	{
		// A null reference leaves OrderField and OrderType at whatever the parameterless
		// constructor and base give them.
		if (reference!=null)
		{
			OrderField=reference.OrderField;
			OrderType=reference.OrderType;
		}
	}

	protected TBrSubjectContentInfoOrder(SerializationInfo info,StreamingContext context):base(info,context)
	{}

#endregion

	#region 克隆

	/// <summary>
	/// 克隆
	/// </summary>
	/// <returns>克隆对象</returns>
	public override object Clone()
	{
	    return new TBrSubjectContentInfoOrder(this);
	}

	#endregion

}
}
