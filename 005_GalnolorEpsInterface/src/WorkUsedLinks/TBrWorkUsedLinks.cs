/*
 * A data record for one link entry, holding a link code, tag code and title, link address, an
 * IsFail flag of type CoBooleanType, creator and editor names with their times, and a remark. It
 * derives from TBoDatum and overrides that base class's persistence hooks, giving four matching
 * routes for the same fourteen fields: binary SerializationInfo, positional XML through
 * XmlSerializer, a JSON Hashtable, and Clone through the copy constructor. Each route lists the
 * fields in the same order under the same names. A field added to the class must be added to every
 * route, in the same position.
 */
using System;
using System.Xml;
using System.Collections;
using System.Runtime.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WorkUsedLinks
{
	/// <summary>
	/// The attribute allows binary serialization; the field values themselves travel through the
	/// Serialize and Deserialize overrides below.
	/// </summary>
	[Serializable]
	public class TBrWorkUsedLinks : TBoDatum
	{
		private string m_strLinkCode;	//链接代码
		private string m_strTagCode;	//标签代码
		private string m_strTagTitle;	//标签标题
		private string m_strLinkAddress;	//链接地址
		private CoBooleanType m_IsFail;	//是否过期
		private string m_strMakeMan;		//新建人员
		/// <summary>
		/// DateTime.MinValue is the starting value for every date field, so a fresh object never
		/// holds a real timestamp until one is assigned.
		/// </summary>
		private DateTime m_MakeTime = DateTime.MinValue;	//新建时间
		/// <summary>
		/// FromMakeTime and ToMakeTime are a separate pair from MakeTime; this class only stores
		/// and carries them and never compares them to each other or to MakeTime.
		/// </summary>
		private DateTime m_FromMakeTime = DateTime.MinValue;
		private DateTime m_ToMakeTime = DateTime.MinValue;
		private string m_strEditMan;	//变更人员
		private DateTime m_EditTime = DateTime.MinValue;	//变更时间
		/// <summary>
		/// Same arrangement as the MakeTime pair: the class stores FromEditTime and ToEditTime but
		/// never checks them.
		/// </summary>
		private DateTime m_FromEditTime = DateTime.MinValue;
		private DateTime m_ToEditTime = DateTime.MinValue;
		private string m_strRemark;		//备注

		/// <summary>
		/// Sets every string to String.Empty so getters return "" rather than null on a new object;
		/// dates keep MinValue and IsFail starts as Unknown.
		/// </summary>
		public TBrWorkUsedLinks()
		{
			m_strLinkCode = String.Empty;
			m_strTagCode = String.Empty;
			m_strTagTitle = String.Empty;
			m_strLinkAddress = String.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			m_strEditMan = String.Empty;
			m_strRemark = String.Empty;
		}
		/// <summary>
		/// Copy constructor, used by Clone. It does not chain to the default constructor, so a null
		/// reference leaves the strings null, the dates at MinValue and m_IsFail at its enum
		/// default, not Unknown.
		/// </summary>
		public TBrWorkUsedLinks(TBrWorkUsedLinks reference)
		{
			if (reference == null)
				return;
			// Reads through the getters and writes the fields directly, so the values are copied
			// as they are, without the trimming the setters apply.
			m_strLinkCode = reference.LinkCode;
			m_strTagCode = reference.TagCode;
			m_strTagTitle = reference.TagTitle;
			m_strLinkAddress = reference.LinkAddress;
			m_IsFail = reference.IsFail;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			m_strRemark = reference.Remark;
		}
		/// <summary>
		/// Sets no fields itself and leaves all restoring to the base constructor.
		/// </summary>
		protected TBrWorkUsedLinks(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#region 属性
		/// <summary>
		/// 链接代码
		/// </summary>
		public string LinkCode
		{
			// Trims on assignment, so "  A01 " is stored as "A01". A null value throws
			// NullReferenceException from Trim. All the string setters behave this way.
			set { m_strLinkCode = value.Trim(); }
			get { return m_strLinkCode; }
		}

		/// <summary>
		/// 标签代码
		/// </summary>
		public string TagCode
		{
			set { m_strTagCode = value.Trim(); }
			get { return m_strTagCode; }
		}

		/// <summary>
		/// 标签标题
		/// </summary>
		public string TagTitle
		{
			set { m_strTagTitle = value.Trim(); }
			get { return m_strTagTitle; }
		}

		/// <summary>
		/// 链接地址
		/// </summary>
		public string LinkAddress
		{
			set { m_strLinkAddress = value.Trim(); }
			get { return m_strLinkAddress; }
		}
		/// <summary>
		/// 是否过期
		/// </summary>
		public CoBooleanType IsFail
		{
			// An enum value, stored without any change.
			set { m_IsFail = value; }
			get { return m_IsFail; }
		}

		/// <summary>
		/// 新建人员
		/// </summary>
		public string MakeMan
		{
			set { m_strMakeMan = value.Trim(); }
			get { return m_strMakeMan; }
		}

		/// <summary>
		/// 新建时间
		/// </summary>
		public DateTime MakeTime
		{
			// Stored exactly as given; nothing here adjusts it to local or universal time.
			set { m_MakeTime = value; }
			get { return m_MakeTime; }
		}

		public DateTime FromMakeTime
		{
			set { m_FromMakeTime = value; }
			get { return m_FromMakeTime; }
		}

		public DateTime ToMakeTime
		{
			set { m_ToMakeTime = value; }
			get { return m_ToMakeTime; }
		}

		/// <summary>
		/// 变更人员
		/// </summary>
		public string EditMan
		{
			// Trimmed like MakeMan, with the same null behaviour.
			set { m_strEditMan = value.Trim(); }
			get { return m_strEditMan; }
		}

		/// <summary>
		/// 变更时间
		/// </summary>
		public DateTime EditTime
		{
			set { m_EditTime = value; }
			get { return m_EditTime; }
		}

		public DateTime FromEditTime
		{
			set { m_FromEditTime = value; }
			get { return m_FromEditTime; }
		}

		public DateTime ToEditTime
		{
			set { m_ToEditTime = value; }
			get { return m_ToEditTime; }
		}

		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			// Same trimming as the other string setters; an all-space remark becomes "".
			set { m_strRemark = value.Trim(); }
			get { return m_strRemark; }
		}

		#endregion

		/// <summary>
		/// Reads each value back by the key Serialize wrote. Renaming a key on one side only makes
		/// GetValue throw SerializationException for the missing name. Values are written straight
		/// to the fields, so no trimming happens.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strLinkCode = info.GetString("LinkCode");
			m_strTagCode = info.GetString("TagCode");
			m_strTagTitle = info.GetString("TagTitle");
			m_strLinkAddress = info.GetString("LinkAddress");
			// GetValue returns object, so the cast restores the CoBooleanType enum.
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan = info.GetString("MakeMan");
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			m_strRemark = info.GetString("Remark");
		}

		/// <summary>
		/// Writes all fourteen fields, each keyed by its property name. The keys must stay in step
		/// with Deserialize.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("LinkCode", m_strLinkCode, typeof(string));
			info.AddValue("TagCode", m_strTagCode, typeof(string));
			info.AddValue("TagTitle", m_strTagTitle, typeof(string));
			info.AddValue("LinkAddress", m_strLinkAddress, typeof(string));
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan", m_strMakeMan, typeof(string));
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", m_strEditMan, typeof(string));
			info.AddValue("EditTime", m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
			info.AddValue("Remark", m_strRemark, typeof(string));
		}

		/// <summary>
		/// Reads by position, with no element names checked, so each read must consume the element
		/// XmlSerialize wrote in the same position. Swapping two lines here or in XmlSerialize puts
		/// values in the wrong fields, or throws when the types differ (string versus DateTime).
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			System.Xml.Serialization.XmlSerializer serializer;

			// A new serializer is built for each value, with its type matching the field's
			// declared type.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strLinkCode = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strTagCode = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strTagTitle = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strLinkAddress = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strMakeMan = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strEditMan = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strRemark = (string)serializer.Deserialize(reader);
		}

		/// <summary>
		/// Writes the fields one after another as separate XML elements, in the exact order
		/// XmlDeserialize expects.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			System.Xml.Serialization.XmlSerializer serializer;

			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strLinkCode);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTagCode);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTagTitle);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strLinkAddress);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			// IsFail uses a serializer typed to CoBooleanType, matching the read side.
			serializer.Serialize(writer, m_IsFail);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strMakeMan);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_MakeTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromMakeTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToMakeTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strEditMan);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_EditTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromEditTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToEditTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strRemark);
		}

		/// <summary>
		/// Returns a separate object built by the copy constructor, so later changes to the clone's
		/// fields do not affect this instance.
		/// </summary>
		public override object Clone()
		{
			return new TBrWorkUsedLinks(this);
		}

		/// <summary>
		/// Fills the Hashtable using the same key names as binary serialization, with a typed
		/// helper chosen by the field type: string, CoBooleanType or DateTime.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "LinkCode", m_strLinkCode);
			JsonSetString(element, "TagCode", m_strTagCode);
			JsonSetString(element, "TagTitle", m_strTagTitle);
			JsonSetString(element, "LinkAddress", m_strLinkAddress);
			JsonSetBooleanType(element, "IsFail", m_IsFail);
			JsonSetString(element, "MakeMan", m_strMakeMan);
			JsonSetDateTime(element, "MakeTime", m_MakeTime);
			JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			JsonSetString(element, "EditMan", m_strEditMan);
			JsonSetDateTime(element, "EditTime", m_EditTime);
			JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			JsonSetString(element, "Remark", m_strRemark);
		}

		/// <summary>
		/// Restores each field from the key SaveToJsonElement wrote. Assigning the fields directly
		/// skips the setters' trimming, so a loaded string keeps its surrounding spaces.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strLinkCode = JsonGetString(element, "LinkCode");
			m_strTagCode = JsonGetString(element, "TagCode");
			m_strTagTitle = JsonGetString(element, "TagTitle");
			m_strLinkAddress = JsonGetString(element, "LinkAddress");
			// Needs the boolean-type helper so it reads the same shape that JsonSetBooleanType
			// wrote.
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			m_strRemark = JsonGetString(element, "Remark");
		}
	}
}
