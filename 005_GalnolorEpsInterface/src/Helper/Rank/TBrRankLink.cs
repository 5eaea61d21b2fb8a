/*
 * Holds a rank link as one link type and two link codes, and moves those three fields through
 * binary serialization, XML and a JSON hashtable. Every format uses the same three names,
 * LinkType, LinkCode and LinkCode2, so each reader must match its writer. The copy constructor and
 * Clone copy only these three fields.
 */
using System;
using System.Collections;
using System.Text;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.Helper.Rank
{
	/// <summary>
	///	级别关联对象
	/// </summary>
	[Serializable]
	public class TBrRankLink : TBoDatum
	{
		private CoEnumerateInteger m_LinkType;

		private string m_strLinkCode;

		private string m_strLinkCode2;

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrRankLink()
			: base()
		{
			// Unknown and empty strings are the defaults that a new link starts with.
			m_LinkType = CoEnumerateInteger.Unknown;
			m_strLinkCode = string.Empty;
			m_strLinkCode2 = string.Empty;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">级别关联基础数据引用对象</param>
		public TBrRankLink(TBrRankLink reference)
		{
			// With a null reference none of the three fields is assigned here.
			if (reference == null) return;
			m_LinkType = reference.LinkType;
			m_strLinkCode = reference.LinkCode;
			m_strLinkCode2 = reference.LinkCode2;
		}

		/// <summary>
		///	构造函数
		/// </summary>
		/// <param name="info">原始信息</param>
		/// <param name="context">上下文</param>
		protected TBrRankLink(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// The keys must match those written in Serialize; a missing key makes the
			// SerializationInfo getters throw.
			m_LinkType = (CoEnumerateInteger)info.GetValue("LinkType", typeof(CoEnumerateInteger));
			m_strLinkCode = info.GetString("LinkCode");
			m_strLinkCode2 = info.GetString("LinkCode2");
		}

		/// <summary>
		/// 关联类型
		/// </summary>
		public CoEnumerateInteger LinkType
		{
			get { return m_LinkType; }
			set { m_LinkType = value; }
		}

		/// <summary>
		///	关联编码
		/// </summary>
		public string LinkCode
		{
			get { return m_strLinkCode; }
			// Trim means "  A1 " is stored as "A1", and a null value throws here. The
			// serialization and JSON loaders write the field directly, so they skip this trimming.
			set { m_strLinkCode = value.Trim(); }
		}

		/// <summary>
		/// 关联编码2
		/// </summary>
		public string LinkCode2
		{
			get { return m_strLinkCode2; }
			set { m_strLinkCode2 = value.Trim(); }
		}

		/// <summary>
		/// 从序列化器中获取内容
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Reads the same keys as the serialization constructor, for use by the base class's
			// deserialize path.
			m_LinkType = (CoEnumerateInteger)info.GetValue("LinkType", typeof(CoEnumerateInteger));
			m_strLinkCode = info.GetString("LinkCode");
			m_strLinkCode2 = info.GetString("LinkCode2");
		}

		/// <summary>
		/// 序列化
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("LinkType", m_LinkType, typeof(CoEnumerateInteger));
			info.AddValue("LinkCode", m_strLinkCode, typeof(string));
			info.AddValue("LinkCode2", m_strLinkCode2, typeof(string));
		}

		/// <summary>
		/// Xml反序列化
		/// </summary>
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			// Reads three elements one after another: the type, then LinkCode, then LinkCode2.
			// This order must match XmlSerialize, or values land in the wrong fields.
			System.Xml.Serialization.XmlSerializer s = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			m_LinkType = (CoEnumerateInteger)s.Deserialize(reader);

			s = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strLinkCode = (string)s.Deserialize(reader);

			s = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strLinkCode2 = (string)s.Deserialize(reader);
		}

		/// <summary>
		/// Xml序列化
		/// </summary>
		protected override void XmlSerialize(System.Xml.XmlWriter writer)
		{
			// Writes each field as its own element, using a serializer for that field's type, in
			// the order XmlDeserialize reads them.
			System.Xml.Serialization.XmlSerializer s = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			s.Serialize(writer, m_LinkType);

			s = new System.Xml.Serialization.XmlSerializer(typeof(string));
			s.Serialize(writer, m_strLinkCode);

			s = new System.Xml.Serialization.XmlSerializer(typeof(string));
			s.Serialize(writer, m_strLinkCode2);
		}

		/// <summary>
		/// 克隆对象
		/// </summary>
		/// <returns>结果对象</returns>
		public override object Clone()
		{
			return new TBrRankLink(this);
		}


		/// <summary>
		/// Uses the same key names as the other formats, so the same field names appear in every
		/// format.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetEnumerateInteger(element, "LinkType", m_LinkType);
			JsonSetString(element, "LinkCode", m_strLinkCode);
			JsonSetString(element, "LinkCode2", m_strLinkCode2);
		}


		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Fields are taken from the hashtable as-is, without the trimming the property setters
			// apply.
			m_LinkType = JsonGetEnumerateInteger(element, "LinkType");
			m_strLinkCode = JsonGetString(element, "LinkCode");
			m_strLinkCode2 = JsonGetString(element, "LinkCode2");
		}
	}
}
