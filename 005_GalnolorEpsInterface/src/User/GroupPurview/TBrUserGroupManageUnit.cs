/*
 * Holds a group id and a unit code as a TBoDatum and implements its hooks for binary, XML and JSON
 * serialization and for cloning. Each format writes and reads both values under the same names or
 * in the same order.
 */
using System.Xml.Serialization;

namespace Galnolor.EpsInterface.User.GroupPurview
{
	/// <summary>
	/// 类 TBrUserGroupManageUnit 的摘要说明。
	/// </summary>
	[System.Serializable]
	public class TBrUserGroupManageUnit : Galnolor.CoBusiness.TBoDatum
	{
		private string	m_strGroupId;
		private string	m_strUnitCode;

		/// <summary>
		/// Both fields start as empty strings rather than null.
		/// </summary>
		public TBrUserGroupManageUnit()
		{
			m_strGroupId	= string.Empty;
			m_strUnitCode	= string.Empty;
		}
		/// <summary>
		/// A null reference returns early and leaves both fields null, unlike the default
		/// constructor.
		/// </summary>
		public TBrUserGroupManageUnit(TBrUserGroupManageUnit reference)
		{
			if (reference == null)
				return;
			m_strGroupId	= reference.GroupId;
			m_strUnitCode	= reference.UnitCode;
		}
		/// <summary>
		/// Reads the keys that Serialize writes, after the base constructor has run.
		/// </summary>
		protected TBrUserGroupManageUnit(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			m_strGroupId	= info.GetString("GroupId");
			m_strUnitCode	= info.GetString("UnitCode");
		}

		public string GroupId
		{
			get { return m_strGroupId; }
			// The setter trims, so " G1 " is stored as "G1", and a null value throws because Trim
			// is called on it.
			set { m_strGroupId = value.Trim(); }
		}

		public string UnitCode
		{
			get { return m_strUnitCode; }
			set { m_strUnitCode = value.Trim(); }
		}

		/// <summary>
		/// Restores both values by the keys Serialize uses, without the trimming the setters apply.
		/// </summary>
		protected override void Deserialize(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
		{
			m_strGroupId	= info.GetString("GroupId");
			m_strUnitCode	= info.GetString("UnitCode");
		}

		protected override void Serialize(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
		{
			info.AddValue("GroupId",	m_strGroupId,	typeof(System.String));
			info.AddValue("UnitCode",	m_strUnitCode,	typeof(System.String));
		}

		/// <summary>
		/// The two strings are read by position, group id first and then unit code, matching
		/// XmlSerialize, so changing the order in only one of the two methods would swap the
		/// values.
		/// </summary>
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			System.Xml.Serialization.XmlSerializer xmlsz = null;
			xmlsz = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			m_strGroupId = (System.String)xmlsz.Deserialize(reader);
			xmlsz = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			m_strUnitCode = (System.String)xmlsz.Deserialize(reader);
		}

		protected override void XmlSerialize(System.Xml.XmlWriter writer)
		{
			System.Xml.Serialization.XmlSerializer xmlsz = null;
			xmlsz = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			xmlsz.Serialize(writer, m_strGroupId);
			xmlsz = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			xmlsz.Serialize(writer, m_strUnitCode);
		}

		public override object Clone()
		{
			return new TBrUserGroupManageUnit(this);
		}

		protected override void SaveToJsonElement(System.Collections.Hashtable element)
		{
			JsonSetString(element, "GroupId",	m_strGroupId);
			JsonSetString(element, "UnitCode",	m_strUnitCode);
		}

		/// <summary>
		/// The keys match the binary serialization names, and the loaded values skip the trimming
		/// done by the property setters.
		/// </summary>
		protected override void LoadFromJsonElement(System.Collections.Hashtable element)
		{
			m_strGroupId	= JsonGetString(element, "GroupId");
			m_strUnitCode	= JsonGetString(element, "UnitCode");
		}
	}
}
