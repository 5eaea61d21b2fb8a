/*
 * Holds a list of BrContactRenewField values, filled from a parameter array, copied from another
 * list, or restored by the TBoFields serialization constructor. Clone calls the copy constructor,
 * so the clone starts with the source's entries in the same order.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.TeacherContact
{
	/// <summary>
	/// 字段集合
	/// </summary>
	public class TBrContactRenewFields : Galnolor.CoBusiness.TBoFields<BrContactRenewField>
	{
		#region 公共方法
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrContactRenewFields()
			: base()
		{

		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="fields">BrContactRenewField_Fields</param>
		public TBrContactRenewFields(params BrContactRenewField[] fields)
			: this()
		{
			// A null array leaves the list empty instead of throwing.
			if (fields != null)
			{
				for (int iIndex = 0; iIndex < fields.Length; iIndex++)
				{
					Add(fields[iIndex]);
				}
			}
		}

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">源集合</param>
		public TBrContactRenewFields(TBrContactRenewFields reference)
			: this()
		{
			if (reference != null)
			{
				for (int iIndex = 0; iIndex < reference.Count; iIndex++)
				{
					// Entries are added directly, without cloning, keeping the source order.
					Add(reference[iIndex]);
				}
			}
		}
		#endregion

		#region 序列化构造
		/// <summary>
		/// 序列化构造
		/// </summary>
		protected TBrContactRenewFields(SerializationInfo info, StreamingContext context)
			:
			base(info, context)
		{

		}
		#endregion

		#region IExchangeable 成员
		/// <summary>
		/// 克隆一个新集合
		/// </summary>
		/// <returns>克隆的对象</returns>
		public override object Clone()
		{
			return new TBrContactRenewFields(this);
		}
		#endregion
	}
}
