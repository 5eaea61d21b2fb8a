/*
 * Keeps an ordered group of sort entries for the service-config table, built on TBoFieldOrders.
 * The copy constructor, and Clone through it, clone each entry. The params constructor instead
 * adds the caller's entries directly.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ServiceConfig
{
	/// <summary>
#region TBrServiceConfigOrders class
	/// <para>功能：BrServiceConfigField的顺序组</para>
	/// <para>日期：2014-08-01 08:26:22</para>    
	/// <para>修改记录</para>
	/// <para>修改日期：2014-08-01 08:32:56</para>	
	/// <para>描素：代表接口服务配置表记录属性的顺序组，继承自TBoFieldOrders。</para>
	/// </summary>
#endregion
	[Serializable] 
	public class TBrServiceConfigOrders : TBoFieldOrders<BrServiceConfigField, TBrServiceConfigOrder>
	{
		///<summary>默认构造函数</summary>
		public TBrServiceConfigOrders()
		{	
		}

		///<summary>复制对象的构造函数</summary>
		public TBrServiceConfigOrders(params TBrServiceConfigOrder[] orders)
			:this()
		{	
			// A null array leaves the group empty. Entries keep the caller's order and identity.
			if(orders != null)
			{
				for(int i=0;i<orders.Length;i++) Add(orders[i]);
			}
		}

		///<summary>复制对象的构造函数</summary>
		public TBrServiceConfigOrders(TBrServiceConfigOrders reference)
			:this()
		{	
			if(reference != null)
			{
				// Each entry is cloned, so the copy and the source never hold the same entry
				// object.
				for(int i=0;i<reference.Count;i++) Add((TBrServiceConfigOrder)reference[i].Clone());
			}
		}


		///<summary>序列化反构造</summary>
		public TBrServiceConfigOrders(SerializationInfo info, StreamingContext context)
			:base(info,context)
		{
		}

		///<summary>拷贝</summary>
		public override object Clone()
		{
			// Goes through the cloning constructor above, so the result shares no entries with
			// this group.
			return new TBrServiceConfigOrders(this);
		}
	}
}
