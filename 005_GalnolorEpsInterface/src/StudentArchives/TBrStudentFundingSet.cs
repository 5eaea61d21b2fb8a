/*
 * Holds a set of TBrStudentFunding records on TBoRecordSet. Copying the set, directly or through
 * Clone, clones each record, so the copy owns separate record objects.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.StudentArchives
{
	/// <summary>
#region TBrStudentFundingSet class
	/// <para>功能：TBrStudentFunding的记录集</para>
	/// <para>日期：2014-08-03 19:26:38</para>    
	/// <para>修改记录</para>
	/// <para>修改日期：2014-08-03 19:26:38</para>	
	/// <para>描素：代表贫困生资助信息表的一个记录集（继承自TBoRecordSet）。</para>
	/// </summary>
#endregion
	[Serializable] 
    public class TBrStudentFundingSet : TBoRecordSet<TBrStudentFunding>
	{
		///<summary>默认构造函数</summary>
		public TBrStudentFundingSet()
		{	
		}

		///<summary>复制对象的构造函数</summary>
		public TBrStudentFundingSet(TBrStudentFundingSet reference)
		{	
			// This constructor does not chain to this(). A null source returns an empty set
			// instead of throwing.
			if(reference==null) return;
			// Clone returns object, so every element must clone to a TBrStudentFunding; any other
			// result throws InvalidCastException at this cast.
			for(int i=0;i<reference.Count;i++) Add((TBrStudentFunding)reference[i].Clone());
		}

#region constructor from  serialization

		///<summary>序列化反构造</summary>
		protected TBrStudentFundingSet(SerializationInfo info, StreamingContext context)
			:base(info,context)
		{
		}
#endregion

		///<summary>拷贝</summary>
		public override object Clone()
		{
			return new TBrStudentFundingSet(this);
		}
	}
}
