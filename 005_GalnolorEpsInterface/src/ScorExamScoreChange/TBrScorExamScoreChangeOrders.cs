/*
 * Holds an ordered group of score-change sort entries on top of TBoFieldOrders. A group can be
 * built empty, from a list of entries, or as a copy of another group. A copy clones every entry,
 * so the new group does not share entry objects with its source.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ScorExamScoreChange
{
	/// <summary>
#region TBrScorExamScoreChangeOrders class
	/// <para>功能：BrScorExamScoreChangeField的顺序组</para>
	/// <para>日期：2013-04-21 09:55:26</para>    
	/// <para>修改记录</para>
	/// <para>修改日期：2013-04-21 09:55:26</para>	
	/// <para>描素：代表成绩修改表记录属性的顺序组，继承自TBoFieldOrders。</para>
	/// </summary>
#endregion
	[Serializable] 
	public class TBrScorExamScoreChangeOrders : TBoFieldOrders<BrScorExamScoreChangeField, TBrScorExamScoreChangeOrder>
	{
		///<summary>默认构造函数</summary>
		public TBrScorExamScoreChangeOrders()
		{	
		}

		///<summary>复制对象的构造函数</summary>
		public TBrScorExamScoreChangeOrders(params TBrScorExamScoreChangeOrder[] orders)
			:this()
		{	
			// A null array gives an empty group. Entries are added in array order and are the
			// caller's own objects, not clones.
			if(orders != null)
			{
				for(int i=0;i<orders.Length;i++) Add(orders[i]);
			}
		}

		///<summary>复制对象的构造函数</summary>
		public TBrScorExamScoreChangeOrders(TBrScorExamScoreChangeOrders reference)
			:this()
		{	
			if(reference != null)
			{
				// Each entry is cloned and cast back, so editing an entry in one group does not
				// show in the other.
				for(int i=0;i<reference.Count;i++) Add((TBrScorExamScoreChangeOrder)reference[i].Clone());
			}
		}


		///<summary>序列化反构造</summary>
		public TBrScorExamScoreChangeOrders(SerializationInfo info, StreamingContext context)
			:base(info,context)
		{
		}

		///<summary>拷贝</summary>
		public override object Clone()
		{
			// This is a deep copy, because it goes through the cloning constructor above.
			return new TBrScorExamScoreChangeOrders(this);
		}
	}
}
