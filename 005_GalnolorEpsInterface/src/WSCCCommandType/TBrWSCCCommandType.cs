/*
 * Holds one command type record: a type code, its name and a remark, all strings. The setters trim
 * values, while the SerializationInfo, positional XML and JSON Hashtable load paths write fields
 * directly without trimming. Each load path mirrors its save path by key or, for XML, by order,
 * and Clone copies through the copy constructor.
 */
using System;
using System.Xml;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WSCCCommandType
{
	/// <summary>
	/// Galnolor.EpsInterface.WSCCCommandType骨干类。WSCC指令类型
	/// </summary>
	[Serializable]
	public class TBrWSCCCommandType : TBoDatum
	{
		/// <summary>
		/// All three fields start as string.Empty. None is checked for content, so an empty command
		/// type is accepted.
		/// </summary>
		private string m_strCommandType;
		private string m_strCommandName;
		private string m_strRemark;

		///<summary>
		///WSCC指令类型主构造函数
		///</summary>
		public TBrWSCCCommandType() : base()
		{
			m_strCommandType = string.Empty;
			m_strCommandName = string.Empty;
			m_strRemark = string.Empty;
		}

		///<summary>
		///WSCC指令类型复制构造函数
		///</summary>
		///<param name="reference">源WSCC指令类型</param>
		public TBrWSCCCommandType(TBrWSCCCommandType reference) : base()
		{
			// A null source returns at once and leaves all three fields null rather than
			// string.Empty.
			if (reference == null) return;
			m_strCommandType = reference.CommandType;
			m_strCommandName = reference.CommandName;
			m_strRemark = reference.Remark;
		}

		///<summary>
		///WSCC指令类型序列化构造函数
		///</summary>
		///<param name="info">串行化信息对象</param>
		///<param name="context">串行化环境对象</param>
		protected TBrWSCCCommandType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 指令类型属性交互方法
		/// </summary>
		public string CommandType
		{
			get { return m_strCommandType; }
			// Trimming turns " T1 " into "T1". A null value throws NullReferenceException from the
			// Trim call.
			set { m_strCommandType = value.Trim(); }
		}

		/// <summary>
		/// 指令名称属性交互方法
		/// </summary>
		public string CommandName
		{
			get { return m_strCommandName; }
			set { m_strCommandName = value.Trim(); }
		}

		/// <summary>
		/// 备注属性交互方法
		/// </summary>
		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}

		/// <summary>
		/// 反串行化方法
		/// </summary>
		/// <param name="info">串行化信息对象</param>
		/// <param name="context">串行化环境对象</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Keys match those written by Serialize, and a missing key makes SerializationInfo
			// throw SerializationException.
			m_strCommandType = info.GetString("CommandType");
			m_strCommandName = info.GetString("CommandName");
			m_strRemark = info.GetString("Remark");
		}

		/// <summary>
		/// 串行化方法
		/// </summary>
		/// <param name="info">串行化信息对象</param>
		/// <param name="context">串行化环境对象</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("CommandType", m_strCommandType, typeof(String));
			info.AddValue("CommandName", m_strCommandName, typeof(String));
			info.AddValue("Remark", m_strRemark, typeof(String));
		}

		/// <summary>
		/// 从XML装配方法
		/// </summary>
		/// <param name="reader">XML读取器</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Three string elements are read in the order CommandType, CommandName, Remark. Since
			// the elements carry no field names, this order must match XmlSerialize, or values
			// silently swap.
			XmlSerializer deserializer = new XmlSerializer(typeof(string));
			m_strCommandType = (string)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(string));
			m_strCommandName = (string)deserializer.Deserialize(reader);
			deserializer = new XmlSerializer(typeof(string));
			m_strRemark = (string)deserializer.Deserialize(reader);
		}

		/// <summary>
		/// 序列化为XML方法
		/// </summary>
		/// <param name="writer">XML写入器</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Each value becomes its own root element of type string, written in the order
			// XmlDeserialize reads it back.
			XmlSerializer serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCommandType);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCommandName);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strRemark);
		}

		/// <summary>
		/// 克隆方法
		/// </summary>
		/// <returns>克隆体</returns>
		public override object Clone()
		{
			// The clone carries the three field values, but base-class state comes from base() in
			// the copy constructor rather than from this instance.
			return new TBrWSCCCommandType(this);
		}

		/// <summary>
		/// 保存到JSON格式的Hashtable方法
		/// </summary>
		/// <param name="element">Hashtable</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// These are the same keys as the binary form. LoadFromJsonElement reads them back into
			// the fields without trimming.
			JsonSetString(element, "CommandType", m_strCommandType);
			JsonSetString(element, "CommandName", m_strCommandName);
			JsonSetString(element, "Remark", m_strRemark);
		}

		/// <summary>
		/// 从JSON格式的Hashtable装配方法
		/// </summary>
		/// <param name="element">Hashtable</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strCommandType = JsonGetString(element, "CommandType");
			m_strCommandName = JsonGetString(element, "CommandName");
			m_strRemark = JsonGetString(element, "Remark");
		}
	}
}
