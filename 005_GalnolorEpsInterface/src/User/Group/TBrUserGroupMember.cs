/*
 * Carries one user-to-group link as a pair of strings, a group id and a user code. The pair moves
 * through every format the TBoDatum base supports: binary object streams, XML, and a Hashtable
 * used as a JSON element. Each format reads back the same two values it writes, under the keys
 * GroupId and UserCode or, for XML, by position. The property setters trim their input, while
 * every load path assigns the fields directly.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.User.Group
{	
	[Serializable]
	public class TBrUserGroupMember : TBoDatum
	{
		#region 变量

		private string m_strGroupId;
		private string m_strUserCode;

		#endregion

		#region 构造函数
		/// <summary>
		/// 构造函数（默认）
		/// </summary>
		public TBrUserGroupMember()
		{
			m_strGroupId = string.Empty;
			m_strUserCode = string.Empty;
		}
		/// <summary>
		/// 构造函数（复制）
		/// </summary>
		/// <param name="reference"></param>
		public TBrUserGroupMember(TBrUserGroupMember reference)
		{
			// With a null reference the default constructor is not run, so both fields stay null
			// instead of empty.
			if (reference != null)
			{
                m_strGroupId = reference.GroupId;
				m_strUserCode = reference.UserCode;
			}
		}
		/// <summary>
		/// 构造函数（反序列化）
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrUserGroupMember(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
            // These key names must match the ones Serialize writes, and the stored values are
            // taken as they are, with no trimming.
            m_strGroupId = info.GetString("GroupId");
			m_strUserCode = info.GetString("UserCode");
		}
		#endregion

		#region 属性

		public string GroupId
		{
			get { return m_strGroupId; }
			// Because Trim is called on the value, assigning null throws a NullReferenceException;
			// a value such as " G01 " is stored as "G01".
			set { m_strGroupId = value.Trim(); }
		}

		public string UserCode
		{
			get { return m_strUserCode; }
			set { m_strUserCode = value.Trim(); }
		}


		#endregion		
		
		#region 对象流序列化/反序列化
		/// <summary>
		/// 对象流反序列化
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
            m_strGroupId = info.GetString("GroupId");
			m_strUserCode = info.GetString("UserCode");
		}
		/// <summary>
		/// 对象流序列化
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
            info.AddValue("GroupId", m_strGroupId, typeof(string));
			info.AddValue("UserCode", m_strUserCode, typeof(string));
		}
		#endregion

		#region Xml格式序列化/反序列化
		/// <summary>
		/// Xml格式反序列化
		/// </summary>
		/// <param name="reader"></param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Both values are written as string elements with the same element name, so only their
			// order tells them apart: GroupId first, then UserCode, the same order XmlSerialize
			// uses.
			XmlSerializer xs_GroupId = new XmlSerializer(typeof(string));
			m_strGroupId = (string)xs_GroupId.Deserialize(reader);

			XmlSerializer xs_UserCode = new XmlSerializer(typeof(string));
			m_strUserCode = (string)xs_UserCode.Deserialize(reader);
		}
		/// <summary>
		/// Xml格式序列化
		/// </summary>
		/// <param name="writer"></param>
		protected override void XmlSerialize(XmlWriter writer)
		{
            XmlSerializer xs_GroupId = new XmlSerializer(typeof(string));
            xs_GroupId.Serialize(writer, m_strGroupId);

			XmlSerializer xs_UserCode = new XmlSerializer(typeof(string));
			xs_UserCode.Serialize(writer, m_strUserCode);
		}
		#endregion

		#region 克隆
		public override object Clone()
		{
			return new TBrUserGroupMember(this);
		}
		#endregion

		protected override void SaveToJsonElement(Hashtable element)
		{
            this.JsonSetString(element, "GroupId", m_strGroupId);
			this.JsonSetString(element, "UserCode", m_strUserCode);
		}

		protected override void LoadFromJsonElement(Hashtable element)
		{
            // The values are assigned straight to the fields, skipping the trimming the property
            // setters would do.
            m_strGroupId = this.JsonGetString(element, "GroupId");
			m_strUserCode = this.JsonGetString(element, "UserCode");
		}
	}
}
