/*
 * Keeps an ordered group of sort entries for the service-log table on TBoFieldOrders. A group
 * built from a params array holds the given entries themselves. A group built from another group
 * holds clones of that group's entries.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ServiceLogs
{
	/// <summary>
#region TBrServiceLogsOrders class
	/// <para>功能：BrServiceLogsField的顺序组</para>
	/// <para>日期：2014-08-01 08:26:22</para>    
	/// <para>修改记录</para>
	/// <para>修改日期：2014-08-01 08:32:56</para>	
	/// <para>描素：代表接口服务日志表（用于准确定位问题）记录属性的顺序组，继承自TBoFieldOrders。</para>
	/// </summary>
#endregion
	[Serializable] 
	public class TBrServiceLogsOrders : TBoFieldOrders<BrServiceLogsField, TBrServiceLogsOrder>
	{
		///<summary>默认构造函数</summary>
		public TBrServiceLogsOrders()
		{	
		}

		///<summary>复制对象的构造函数</summary>
		public TBrServiceLogsOrders(params TBrServiceLogsOrder[] orders)
			:this()
		{	
			// A null array gives an empty group; non-null arrays are added front to back.
			if(orders != null)
			{
				for(int i=0;i<orders.Length;i++) Add(orders[i]);
			}
		}

		///<summary>复制对象的构造函数</summary>
		public TBrServiceLogsOrders(TBrServiceLogsOrders reference)
			:this()
		{	
			if(reference != null)
			{
				// Entries are cloned one by one and cast back to TBrServiceLogsOrder before being
				// added.
				for(int i=0;i<reference.Count;i++) Add((TBrServiceLogsOrder)reference[i].Clone());
			}
		}


		///<summary>序列化反构造</summary>
		public TBrServiceLogsOrders(SerializationInfo info, StreamingContext context)
			:base(info,context)
		{
		}

		///<summary>拷贝</summary>
		public override object Clone()
		{
			// Produces a new group whose entries are clones, via the copy constructor.
			return new TBrServiceLogsOrders(this);
		}
	}
}
