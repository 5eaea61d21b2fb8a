/*
 * A serializable record set of TBrGradeGroupMember objects, whose copy constructor and Clone build
 * a new set from the members of another set.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.EpsInterface.GradeGroupMember;
namespace Galnolor.EpsInterface.GradeGroupMember{ 
	/// <summary>
	/// TBrGradeGroupMemberSet, 人员对象集
	/// </summary>
	[Serializable]
	public class TBrGradeGroupMemberSet : TBoRecordSet<TBrGradeGroupMember>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrGradeGroupMemberSet()
		{}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">人员对象集</param>
		public TBrGradeGroupMemberSet(TBrGradeGroupMemberSet reference)
		{
			// A null source leaves the new set empty instead of throwing.
			if(reference==null)
				return;
			for(int i=0; i<reference.Count; i++)
			{
				// Each member is cloned and cast back, so the copy holds the objects returned by
				// each member's Clone rather than the source's own references.
				this.Add((TBrGradeGroupMember)reference[i].Clone());
			}
		}
		#region ISerializable 成员

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		protected TBrGradeGroupMemberSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			
		}

		#endregion

		#region ICoExchangeable  成员

		/// <summary>
		/// 克隆TBrGradeGroupMemberSet对象
		/// </summary>
		/// <returns>TBrGradeGroupMemberSet对象</returns>
		public override object Clone()
		{
			return new TBrGradeGroupMemberSet(this);
		}
		#endregion
	}
}
