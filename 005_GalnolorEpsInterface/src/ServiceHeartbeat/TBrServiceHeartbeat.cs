/*
 * Holds one heartbeat record (a code, a peer address, a feedback time and a cycle in seconds) and
 * moves it in and out of binary runtime serialization, XML and a Hashtable used for JSON, through
 * overrides of the TBoDatum base class. All three formats use the same four key names, so renaming
 * a field means changing every read and write method together. The XML pair is positional: both
 * methods must keep one field order.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ServiceHeartbeat
{
	/// <summary>
	/// String setters trim their input, but the deserializers assign fields directly, so values
	/// read back are stored untrimmed.
	/// </summary>
	[Serializable]
	public class TBrServiceHeartbeat : TBoDatum
	{
		// 字段名称
		private string					m_strHeatCode					;		// 心跳编号
		private string					m_strHeartAddress				;		// 互相调用平台编号（服务器IP）
		private DateTime				m_HeartTime						;		// 心跳反馈时间
		private int 					m_nHeatCycle					;		// 心跳周期，单位秒
		////构造函数

		public TBrServiceHeartbeat() 
		{
			m_strHeatCode					= String.Empty			;		// 心跳编号
			m_strHeartAddress				= String.Empty			;		// 互相调用平台编号（服务器IP）
			m_HeartTime						= DateTime.MinValue		;		// 心跳反馈时间
			// The cycle starts at int.MinValue rather than 0, so a fresh object's cycle differs
			// from an explicit cycle of 0 seconds.
			m_nHeatCycle					= int.MinValue			;		// 心跳周期，单位秒
		}

		
		public TBrServiceHeartbeat( TBrServiceHeartbeat reference ) 
		{
			// A null source returns at once, leaving CLR defaults: strings null rather than
			// String.Empty, HeartTime DateTime.MinValue and HeatCycle 0 rather than int.MinValue.
			if( reference==null )return;
			m_strHeatCode					= reference.HeatCode	;		// 心跳编号
			m_strHeartAddress				= reference.HeartAddress;		// 互相调用平台编号（服务器IP）
			m_HeartTime						= reference.HeartTime	;		// 心跳反馈时间
			m_nHeatCycle					= reference.HeatCycle	;		// 心跳周期，单位秒
		}

		
		/// <summary>
		/// Assigns no fields itself; it only passes info and context to the base constructor.
		/// </summary>
		protected TBrServiceHeartbeat( SerializationInfo info, StreamingContext context ) : base( info, context ) {}

//心跳编号 HeatCode	param name ues field
		public string HeatCode
		{
			get
			{
				return m_strHeatCode;
			}
			set
			{ 
				// Trim runs on every set, so " A01 " is stored as "A01", and a null value throws
				// NullReferenceException before anything is stored.
				m_strHeatCode= value.Trim();
			}
		}


//互相调用平台编号（服务器IP） HeartAddress	param name ues field
		public string HeartAddress
		{
			get
			{
				return m_strHeartAddress;
			}
			set
			{ 
				m_strHeartAddress= value.Trim();
			}
		}


//心跳反馈时间 HeartTime	param name ues field
		public DateTime HeartTime
		{
			get
			{
				return m_HeartTime;
			}
			set
			{ 
				m_HeartTime= value;
			}
		}


//心跳周期，单位秒 HeatCycle	param name ues field
		public int HeatCycle
		{
			get
			{
				return m_nHeatCycle;
			}
			set
			{ 
				// Any int is accepted, including zero and negatives; no range is checked.
				m_nHeatCycle= value;
			}
		}

		// 二进制解码函数
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			// Each Get call looks up its key by name, so order here is free, but a missing key
			// makes SerializationInfo throw SerializationException.
			m_strHeatCode					= info.GetString			( "HeatCode"				);		// 心跳编号
			m_strHeartAddress				= info.GetString			( "HeartAddress"			);		// 互相调用平台编号（服务器IP）
			m_HeartTime						= info.GetDateTime			( "HeartTime"				);		// 心跳反馈时间
			m_nHeatCycle					= info.GetInt32				( "HeatCycle"				);		// 心跳周期，单位秒
		}

		// 二进制编码函数
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			info.AddValue( "HeatCode"			, m_strHeatCode					, typeof( string				));		// 心跳编号
			info.AddValue( "HeartAddress"		, m_strHeartAddress				, typeof( string				));		// 互相调用平台编号（服务器IP）
			info.AddValue( "HeartTime"			, m_HeartTime					, typeof( DateTime				));		// 心跳反馈时间
			info.AddValue( "HeatCycle"			, m_nHeatCycle					, typeof( int					));		// 心跳周期，单位秒
		}

		// XML解码函数
		protected override void XmlDeserialize( XmlReader reader )
		{
			XmlSerializer CoSerializer;
			// Each new XmlSerializer reads one element of its type from where the reader stands,
			// so the reads must follow the write order: code, address, time, cycle.
			CoSerializer = new XmlSerializer( typeof( string ) )		; m_strHeatCode					= (string) CoSerializer.Deserialize( reader );		// 心跳编号
			CoSerializer = new XmlSerializer( typeof( string ) )		; m_strHeartAddress				= (string) CoSerializer.Deserialize( reader );		// 互相调用平台编号（服务器IP）
			CoSerializer = new XmlSerializer( typeof( DateTime ) )		; m_HeartTime					= (DateTime) CoSerializer.Deserialize( reader );		// 心跳反馈时间
			CoSerializer = new XmlSerializer( typeof( int ) )		; m_nHeatCycle					= (int) CoSerializer.Deserialize( reader );		// 心跳周期，单位秒
		}

		// XML编码函数
		protected override void XmlSerialize( XmlWriter writer )
		{
			XmlSerializer CoSerializer;
			// XmlSerializer names each element after its type (string, string, dateTime, int), so
			// the reader tells the two strings apart only by position.
			CoSerializer = new XmlSerializer( typeof( string ) )		; CoSerializer.Serialize( writer, (string) m_strHeatCode			);		// 心跳编号
			CoSerializer = new XmlSerializer( typeof( string ) )		; CoSerializer.Serialize( writer, (string) m_strHeartAddress		);		// 互相调用平台编号（服务器IP）
			CoSerializer = new XmlSerializer( typeof( DateTime ) )		; CoSerializer.Serialize( writer, (DateTime) m_HeartTime			);		// 心跳反馈时间
			CoSerializer = new XmlSerializer( typeof( int ) )		; CoSerializer.Serialize( writer, (int) m_nHeatCycle				);		// 心跳周期，单位秒
		}

		// 克隆函数
		public override object Clone() { return new TBrServiceHeartbeat( this ); }



		// 利用哈希表保存数据值
		protected override void SaveToJsonElement( Hashtable element )
		{
			JsonSetString		( element, "HeatCode"			, m_strHeatCode					);		// 心跳编号
			JsonSetString		( element, "HeartAddress"		, m_strHeartAddress				);		// 互相调用平台编号（服务器IP）
			JsonSetDateTime		( element, "HeartTime"			, m_HeartTime					);		// 心跳反馈时间
			JsonSetInteger		( element, "HeatCycle"			, m_nHeatCycle					);		// 心跳周期，单位秒
		}

		
		protected override void LoadFromJsonElement( Hashtable element )
		{
			// Reads the same keys SaveToJsonElement writes, each with the Get helper matching the
			// field type.
			m_strHeatCode					= JsonGetString		( element, "HeatCode"			);		// 心跳编号
			m_strHeartAddress				= JsonGetString		( element, "HeartAddress"		);		// 互相调用平台编号（服务器IP）
			m_HeartTime						= JsonGetDateTime	( element, "HeartTime"			);		// 心跳反馈时间
			m_nHeatCycle					= JsonGetInteger	( element, "HeatCycle"			);		// 心跳周期，单位秒
		}
	}

}
