/*
 * Holds a list of BrStudentBackToSchoolField entries on top of TBoFields, filled either from an
 * argument array or from another such list; Clone goes through the copying constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
namespace Galnolor.EpsInterface.StudentEnrollChange
{
	/// <summary>
/// 返校选择。
/// </summary>
public class TBrStudentBackToSchoolFields : TBoFields<BrStudentBackToSchoolField>
{
  #region 初始化
  public TBrStudentBackToSchoolFields()
  {
  }

  /// <summary>
  /// A null array leaves the list empty; otherwise entries are added one at a time, in array order.
  /// </summary>
  public TBrStudentBackToSchoolFields(params BrStudentBackToSchoolField[] fields)
    : this()
	{
		if (fields != null)
		{
			for (int i = 0; i < fields.Length; i++) Add(fields[i]);
		}
	}

  public TBrStudentBackToSchoolFields(TBrStudentBackToSchoolFields reference)
    : this()
  {
		// A null reference gives an empty list; otherwise the reference's entries themselves are
		// added, not clones of them.
		if (reference!=null)
		{
			for (int i = 0; i < reference.Count; i++) Add(reference[i]);
		}
	}

	protected TBrStudentBackToSchoolFields(SerializationInfo info, StreamingContext context):base(info,context)
	{}

  #endregion

  #region 克隆

  /// <summary>
	/// 克隆
	/// </summary>
	/// <returns>克隆对象</returns>
	public override object Clone()
	{
	    return new TBrStudentBackToSchoolFields(this);
	}

	#endregion
}
}
