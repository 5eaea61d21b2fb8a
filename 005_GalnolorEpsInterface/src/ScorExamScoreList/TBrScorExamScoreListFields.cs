/*
 * Groups BrScorExamScoreListField items for the exam-score list on top of TBoFields. A group can
 * be built empty, from a params list, or from another group. Unlike the order groups, copying adds
 * each item as it stands and never calls Clone.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ScorExamScoreList
{
	/// <summary>
#region TBrScorExamScoreListFields class
	/// <para>功能：BrScorExamScoreListField的组</para>
	/// <para>日期：2013-10-02 14:14:53</para>    
	/// <para>修改记录</para>
	/// <para>修改日期：2013-10-02 14:14:53</para>	
	/// <para>描素：代表考试成绩表记录属性组，继承自TBoFields。</para>
	/// </summary>
#endregion
	[Serializable] 
	public class TBrScorExamScoreListFields : TBoFields<BrScorExamScoreListField>
	{
		///<summary>默认构造函数</summary>
		public TBrScorExamScoreListFields()
		{	
		}


		///<summary>复制对象的构造函数</summary>
		public TBrScorExamScoreListFields(params BrScorExamScoreListField[] fields):this()
		{	
			// A null array gives an empty group; otherwise items are added in the order they were
			// passed.
			if(fields!=null)
			{
				for(int i=0;i<fields.Length;i++) Add(fields[i]);
			}
		}


		///<summary>复制对象的构造函数</summary>
		public TBrScorExamScoreListFields(TBrScorExamScoreListFields reference):this()
		{	
			if(reference != null)
			{
				// There is no Clone call here: the new group receives the very items of the
				// source, in the same order.
				for(int i=0;i<reference.Count;i++) Add(reference[i]);
			}
		}


#region constructor from  serialization

		///<summary>序列化反构造</summary>
		protected TBrScorExamScoreListFields(SerializationInfo info, StreamingContext context)
			:base(info,context)
		{
		}
#endregion

		///<summary>拷贝</summary>
		public override object Clone()
		{
			return new TBrScorExamScoreListFields(this);
		}
	}
}
