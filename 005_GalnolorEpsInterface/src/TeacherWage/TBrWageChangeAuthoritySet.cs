/*
 * Serializable record set of TBrWageChangeAuthority items on TBoRecordSet. The copy constructor,
 * which Clone uses, clones every record, and the protected serialization constructor leaves all
 * restoring to the base.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherWage
{
	/// <summary>
	/// 转机构职工工资信息集对象
	/// </summary>
	[Serializable]
	public class TBrWageChangeAuthoritySet : TBoRecordSet<TBrWageChangeAuthority>, ICloneable
	{
		#region 构造函数
		/// <summary>
		/// 缺省构造函数
		/// </summary>
		public TBrWageChangeAuthoritySet()
			: base()
		{
		}

		/// <summary>
		/// 复制指定信息集对象的构造函数
		/// </summary>
		/// <param name="reference">信息集对象</param>
		public TBrWageChangeAuthoritySet(TBrWageChangeAuthoritySet reference)
			: base()
		{
			// A null source returns early and nothing is added.
			if (reference == null)
				return;
			for (int i = 0; i < reference.Count; i++)
			{
				// Clone returns object, so each record is cast back to TBrWageChangeAuthority; the
				// copy and the source share no record objects.
				Add((TBrWageChangeAuthority)reference[i].Clone());
			}
		}

		/// <summary>
		///	用序列化信息初始化对象的构造函数
		/// </summary> 
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列上下文环境</param>
		protected TBrWageChangeAuthoritySet(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// 创建与该对象相同类型的对象
		/// </summary>
		/// <returns>与该实例相同类型的对象</returns>
		public override object Clone()
		{
			return new TBrWageChangeAuthoritySet(this);
		}
		#endregion
	}
}
