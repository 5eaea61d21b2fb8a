/*
 * Groups BrStudentFamilyMembersField items for the family-member table on TBoFields. A group can
 * be built empty, from a params list, or by copying another group. When copying, each item is
 * added as it stands, without a Clone call.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.StudentArchives
{
	/// <summary>
#region TBrStudentFamilyMembersFields class
	/// <para>功能：BrStudentFamilyMembersField的组</para>
	/// <para>日期：2014-05-24 19:58:58</para>    
	/// <para>修改记录</para>
	/// <para>修改日期：2014-05-24 19:58:58</para>	
	/// <para>描素：代表学生档案-家庭成员表记录属性组，继承自TBoFields。</para>
	/// </summary>
#endregion
	[Serializable] 
	public class TBrStudentFamilyMembersFields : TBoFields<BrStudentFamilyMembersField>
	{
		///<summary>默认构造函数</summary>
		public TBrStudentFamilyMembersFields()
		{	
		}


		///<summary>复制对象的构造函数</summary>
		public TBrStudentFamilyMembersFields(params BrStudentFamilyMembersField[] fields):this()
		{	
			// A null array gives an empty group; items are otherwise added in the order given.
			if(fields!=null)
			{
				for(int i=0;i<fields.Length;i++) Add(fields[i]);
			}
		}


		///<summary>复制对象的构造函数</summary>
		public TBrStudentFamilyMembersFields(TBrStudentFamilyMembersFields reference):this()
		{	
			if(reference != null)
			{
				// The copy holds the same items as the source, in the same order; nothing is
				// cloned.
				for(int i=0;i<reference.Count;i++) Add(reference[i]);
			}
		}


#region constructor from  serialization

		///<summary>序列化反构造</summary>
		protected TBrStudentFamilyMembersFields(SerializationInfo info, StreamingContext context)
			:base(info,context)
		{
		}
#endregion

		///<summary>拷贝</summary>
		public override object Clone()
		{
			// Because the copy constructor does not clone items, this clone shares its items with
			// the source.
			return new TBrStudentFamilyMembersFields(this);
		}
	}
}
