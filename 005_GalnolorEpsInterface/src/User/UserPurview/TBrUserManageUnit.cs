/*
 * Holds one pairing of a user id with a unit code as a business datum, and writes and reads that
 * pair in four forms: binary serialization, XML, a JSON hashtable, and a copy made through the
 * copy constructor. Each form handles the two values in the same order, user id then unit code,
 * under the same key names.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;


namespace Galnolor.EpsInterface.User.UserPurview
{
	[Serializable]
	public class TBrUserManageUnit: Galnolor.CoBusiness.TBoDatum
	{
		public TBrUserManageUnit():
			base()
		{
			m_strUserId = string.Empty;
			m_strUnitCode = string.Empty;
		}
		/// <summary>
		/// A null reference returns before any assignment, so both fields stay null, unlike the
		/// empty strings the default constructor sets.
		/// </summary>
		public TBrUserManageUnit(TBrUserManageUnit reference):
			base()
		{
			if(reference==null)
				return;
			m_strUserId = reference.UserId;
			m_strUnitCode = reference.UnitCode;
		}

		/// <summary>
		/// Reads the same keys that Serialize writes, so renaming a key on only one side breaks
		/// restoring saved data.
		/// </summary>
		protected TBrUserManageUnit(SerializationInfo info, StreamingContext context):
			base(info, context)
		{
			m_strUserId = info.GetString("UserId");
			m_strUnitCode = info.GetString("UnitCode");
		}
		string m_strUserId;
		public string UserId
		{
			get
			{
				return m_strUserId;
			}
			set
			{
				// Stores the trimmed value, so " A1 " becomes "A1"; assigning null throws because
				// Trim is called on it.
				m_strUserId = value.Trim();
			}
		}
		string m_strUnitCode;
		public string UnitCode
		{
			get
			{
				return m_strUnitCode;
			}
			set
			{
				m_strUnitCode = value.Trim();
			}
		}
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strUserId = info.GetString("UserId");
			m_strUnitCode = info.GetString("UnitCode");
		}

		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("UserId", m_strUserId, typeof(string));
			info.AddValue("UnitCode", m_strUnitCode, typeof(string));
		}

		/// <summary>
		/// Reads two string elements in the order XmlSerialize writes them, user id first;
		/// reordering either method swaps the fields.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(string));
			m_strUserId = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strUnitCode = (string)serializer.Deserialize(reader);
		}

		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strUserId);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strUnitCode);
		}

		/// <summary>
		/// Strings are immutable, so the copy and the original can change independently.
		/// </summary>
		public override object Clone()
		{
			return new TBrUserManageUnit(this);
		}

		protected override void SaveToJsonElement(Hashtable element)
		{
			base.JsonSetString(element, "UserId", m_strUserId);
			base.JsonSetString(element, "UnitCode", m_strUnitCode);
		}

		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strUserId = base.JsonGetString(element, "UserId");
			m_strUnitCode = base.JsonGetString(element, "UnitCode");
		}
	}
}
