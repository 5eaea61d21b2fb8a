/*
 * Pairs one BrScorExamInfoField with a BoOrderEnum direction to form a single sort entry for the
 * exam-info table. Storage and serialization come from TBoFieldOrder, and Clone builds a new entry
 * through the copy constructor.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ScorExamInfo
{
	/// <summary>
#region TBrScorExamInfoOrder class
	/// <para>功能：BrScorExamInfoField的指定顺序</para>
	/// <para>日期：2013-04-09 17:14:59</para>    
	/// <para>修改记录</para>
	/// <para>修改日期：2013-04-09 17:14:59</para>	
	/// <para>描素：代表考次信息表的一个字段的指定顺序，继承自TBoFieldOrder。</para>
	/// </summary>
#endregion
	[Serializable] 
	public class TBrScorExamInfoOrder : TBoFieldOrder<BrScorExamInfoField>
	{
		///<summary>默认构造函数</summary>
		public TBrScorExamInfoOrder()
		{	
		}

		///<summary>构造函数</summary>
		public TBrScorExamInfoOrder(BrScorExamInfoField field,BoOrderEnum order)
		{	
			OrderField = field;
			OrderType = order;
		}

		///<summary>复制对象的构造函数</summary>
		public TBrScorExamInfoOrder(TBrScorExamInfoOrder reference)
			:this()
		{	
			// A null reference leaves the entry as the default constructor made it instead of
			// throwing.
			if(reference != null)
			{
				OrderField = reference.OrderField;
				OrderType = reference.OrderType;
			}
		}


		///<summary>序列化反构造</summary>
		protected TBrScorExamInfoOrder(SerializationInfo info, StreamingContext context)
			:base(info,context)
		{
		}

		///<summary>拷贝</summary>
		public override object Clone()
		{
			// The clone is a separate object, so setting its OrderField or OrderType later does
			// not alter this entry.
			return new TBrScorExamInfoOrder(this);
		}
	}
}
