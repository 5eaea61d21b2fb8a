/*
 * Holds a collection of BrUserGroupInfoField codes on top of TBoFields: it can be built empty,
 * from a list of codes, or as a copy of another collection, and Clone goes through the copy
 * constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.User.Group
{
	/// <summary>
	/// 类TBrUserGroupInfoFields实现了用户组信息数据域集。
	/// </summary>
	public class TBrUserGroupInfoFields : TBoFields<BrUserGroupInfoField>
	{
		#region 构造和析构

		/// <summary>
		/// 构造函数TBrUserGroupInfoFields。
		/// </summary>
		public TBrUserGroupInfoFields()
		{
		}

		/// <summary>
		/// 构造函数TBrUserGroupInfoFields。
		/// </summary>
		/// <param name="fields">用户组信息数据域代码数组。</param>
		public TBrUserGroupInfoFields(params BrUserGroupInfoField[] fields) : this()
		{
			// A null array gives an empty collection; otherwise codes are added in array order
			// through the base Add.
			if(fields == null)return;
			for(int index=0; index < fields.Length; index++)Add(fields[index]);
		}

		/// <summary>
		/// 拷贝构造函数TBrUserGroupInfoFields。
		/// </summary>
		public TBrUserGroupInfoFields(TBrUserGroupInfoFields reference) : this()
		{
			if(reference == null)return;
			// A null reference gives an empty collection; otherwise the other collection's entries
			// are added one by one in index order.
			for(int index=0; index < reference.Count; index++)Add(reference[index]);
		}

		/// <summary>
		/// 二进制反序列化构造函数TBrUserGroupInfoFields。
		/// </summary>
		protected TBrUserGroupInfoFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion

		#region 对象可克隆接口

		/// <summary>
		/// 拷贝当前对象。
		/// </summary>
		public override object Clone()
		{
			return new TBrUserGroupInfoFields(this);
		}

		#endregion
	}
}
