/*
 * Holds one record linking a school resource code to a category code, along with an invalid flag,
 * creator and editor names and times, a remark, and two from/to time pairs that bound searches on
 * the creation and edit times. Values come in through trimming property setters, or through one of
 * four copy paths: binary SerializationInfo, positional XML, a JSON hashtable, or the copy
 * constructor behind Clone. Each of those paths moves the same thirteen fields. The binary and
 * JSON write/read pairs match fields by key name, but the XML pair matches them only by order, so
 * each pair must be changed in step.
 */
using System;
using System.Xml;
using System.Data;
using System.Runtime.Serialization;
using System.Collections;

using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.EpsInterface;

namespace Galnolor.EpsInterface.SchoolResourceCategoryRelation
{
	///<summary>
    /// 功能：学校品牌主营类别关系
    /// 描述：学校品牌主营类别关系
    /// 日期：2017/10/10 0:31:12
    ///</summary>
    [Serializable]
	public class TBrSchoolResourceCategoryRelation : TBoDatum
	{
		#region 构造函数
		/// <summary>
		/// Starts every string at empty rather than null, so getters and serializers see a non-null
		/// value before any setter runs. IsFail starts as Unknown. The four search-range times are
		/// not set here, so they keep the DateTime default, which equals DateTime.MinValue, like
		/// MakeTime and EditTime.
		/// </summary>
		public TBrSchoolResourceCategoryRelation() : base()
		{
			m_strRelationCode = string.Empty;
			m_strResourceCode = string.Empty;
			m_strCategoryCode = string.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}
		
		/// <summary>
		/// Copies the thirteen fields declared in this class through their getters, so strings
		/// arrive already trimmed and are not trimmed again. Any state held by the base class comes
		/// from its parameterless constructor, not from reference.
		/// </summary>
		public TBrSchoolResourceCategoryRelation(TBrSchoolResourceCategoryRelation reference)
		{
			// With a null reference the object keeps the language defaults: string fields stay
			// null rather than empty, IsFail is default(CoBooleanType) rather than Unknown, and
			// all times are DateTime.MinValue.
			if (reference == null)
				return;
			
			m_strRelationCode = reference.RelationCode;
			m_strResourceCode = reference.ResourceCode;
			m_strCategoryCode = reference.CategoryCode;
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
		/// Reads none of this class's fields itself. The keys written by Serialize are read back in
		/// Deserialize, which this constructor does not call directly.
		/// </summary>
		protected TBrSchoolResourceCategoryRelation(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
		
		///<summary>
		/// 关系编码【100.0.0.0，0】
		///</summary>
		public string RelationCode
		{
			get { return m_strRelationCode; }
			// Trim drops leading and trailing whitespace, so " R001 " is stored as "R001". A null
			// value throws NullReferenceException because Trim is called on it. The same holds for
			// every string setter in this class, and none of them checks length.
			set { m_strRelationCode = value.Trim(); }
		}

		///<summary>
		/// 校园资源编码【100.0.0.0，0】
		///</summary>
		public string ResourceCode
		{
			get { return m_strResourceCode; }
			set { m_strResourceCode = value.Trim(); }
		}

		///<summary>
		/// 品牌类别编码【100.0.0.0，0】
		///</summary>
		public string CategoryCode
		{
			get { return m_strCategoryCode; }
			set { m_strCategoryCode = value.Trim(); }
		}

		///<summary>
		/// 是否失效
		///</summary>
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			// Stores the given CoBooleanType as is, with no check, so Unknown can be set back
			// after a real value.
			set { m_IsFail = value; }
		}

		///<summary>
		/// 登记人【100.0.0.0，0】
		///</summary>
		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}

		///<summary>
		/// 登记时间
		///</summary>
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			set { m_MakeTime = value; }
		}

		///<summary>
		/// 检索的登记时间起 
		///</summary>
		public DateTime FromMakeTime
		{
			// Paired with ToMakeTime to form a range over MakeTime. This class only stores the two
			// bounds; it never checks that the start is not after the end or compares them with
			// MakeTime.
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}

		///<summary>
		/// 检索的登记时间止
		///</summary>
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}

		///<summary>
		/// 最后编辑人【100.0.0.0，0】
		///</summary>
		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}

		///<summary>
		/// 最后编辑时间
		///</summary>
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}

		///<summary>
		/// 检索的最后编辑时间起 
		///</summary>
		public DateTime FromEditTime
		{
			// Paired with ToEditTime in the same way, as unchecked bounds over EditTime.
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}

		///<summary>
		/// 检索的最后编辑时间止
		///</summary>
		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}

		///<summary>
		/// 备注【500.0.0.0，0】
		///</summary>
		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}
		
		///<summary>
		/// 关系编码
		///</summary>
		private string m_strRelationCode;
		
		///<summary>
		/// 校园资源编码
		///</summary>
		private string m_strResourceCode;
		
		///<summary>
		/// 品牌类别编码
		///</summary>
		private string m_strCategoryCode;
		
		///<summary>
		/// 是否失效
		///</summary>
		private CoBooleanType m_IsFail;
		
		///<summary>
		/// 登记人
		///</summary>
		private string m_strMakeMan;
		
		///<summary>
		/// 登记时间
		///</summary>
		private DateTime m_MakeTime;
		
		///<summary>
		/// 检索的登记时间起 
		///</summary>
		private DateTime m_FromMakeTime;
		
		///<summary>
		/// 检索的登记时间止
		///</summary>
		private DateTime m_ToMakeTime;
		
		///<summary>
		/// 最后编辑人
		///</summary>
		private string m_strEditMan;
		
		///<summary>
		/// 最后编辑时间
		///</summary>
		private DateTime m_EditTime;
		
		///<summary>
		/// 检索的最后编辑时间起 
		///</summary>
		private DateTime m_FromEditTime;
		
		///<summary>
		/// 检索的最后编辑时间止
		///</summary>
		private DateTime m_ToEditTime;
		
		///<summary>
		/// 备注
		///</summary>
		private string m_strRemark;
		
		
		#region 为SERIALIZATION重载方法
		/// <summary>
		/// Reads each field by the exact key Serialize stored it under, so renaming a key in one
		/// method but not the other breaks the round trip. A key absent from info makes that Get
		/// call throw SerializationException. Values go straight into the fields, bypassing the
		/// setters, so strings are not trimmed here.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strRelationCode = info.GetString("RelationCode");
			m_strResourceCode = info.GetString("ResourceCode");
			m_strCategoryCode = info.GetString("CategoryCode");
			// GetValue returns object, so IsFail needs the explicit cast; GetString and
			// GetDateTime return typed values.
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
		/// Stores all thirteen fields, including the four search-range times, so a round trip keeps
		/// query bounds as well as record data. Reads go by name, so the order of AddValue calls
		/// does not matter, but adding the same key twice throws SerializationException.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("RelationCode", m_strRelationCode, typeof(string));
			info.AddValue("ResourceCode", m_strResourceCode, typeof(string));
			info.AddValue("CategoryCode", m_strCategoryCode, typeof(string));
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
		#endregion
		
		#region 为XML序列化重载方法
		/// <summary>
		/// Reads the fields strictly by position with no names: each Deserialize call consumes the
		/// next element from reader. The sequence and types here must mirror XmlSerialize exactly.
		/// For example, swapping the first two reads would load the resource code into
		/// m_strRelationCode. A type mismatch at a DateTime or CoBooleanType step throws
		/// InvalidOperationException.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			System.Xml.Serialization.XmlSerializer formatter;
			// An XmlSerializer built for string reads one string root element and returns its
			// text.
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strRelationCode = (string)formatter.Deserialize(reader);
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strResourceCode = (string)formatter.Deserialize(reader);
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strCategoryCode = (string)formatter.Deserialize(reader);
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)formatter.Deserialize(reader);
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strMakeMan = (string)formatter.Deserialize(reader);
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)formatter.Deserialize(reader);
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)formatter.Deserialize(reader);
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)formatter.Deserialize(reader);
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strEditMan = (string)formatter.Deserialize(reader);
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)formatter.Deserialize(reader);
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)formatter.Deserialize(reader);
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)formatter.Deserialize(reader);
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strRemark = (string)formatter.Deserialize(reader);
		}

		/// <summary>
		/// Writes each field as its own root element, one after another, in the order
		/// XmlDeserialize reads them. A new field has to be added at the same position in both
		/// methods.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			System.Xml.Serialization.XmlSerializer formatter;
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(string));
			formatter.Serialize(writer, m_strRelationCode);
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(string));
			formatter.Serialize(writer, m_strResourceCode);
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(string));
			formatter.Serialize(writer, m_strCategoryCode);
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			formatter.Serialize(writer, m_IsFail);
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(string));
			formatter.Serialize(writer, m_strMakeMan);
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			formatter.Serialize(writer, m_MakeTime);
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			formatter.Serialize(writer, m_FromMakeTime);
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			formatter.Serialize(writer, m_ToMakeTime);
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(string));
			formatter.Serialize(writer, m_strEditMan);
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			formatter.Serialize(writer, m_EditTime);
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			formatter.Serialize(writer, m_FromEditTime);
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			formatter.Serialize(writer, m_ToEditTime);
			formatter = new System.Xml.Serialization.XmlSerializer(typeof(string));
			formatter.Serialize(writer, m_strRemark);
		}
		#endregion

		#region 为ICloneable重载方法
		public override object Clone()
		{
			// Builds the clone through the copy constructor, so it carries all thirteen values,
			// including the search-range times. Setting a property on either object afterwards
			// does not change the other's fields.
			return new TBrSchoolResourceCategoryRelation(this);
		}
		#endregion
		
		#region 为JSON扩展重载方法
		/// <summary>
		/// Uses the same key names as the binary path, so each field has one spelling across both
		/// formats. IsFail and the times go through their own typed helpers rather than the string
		/// helper.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "RelationCode", m_strRelationCode);
			JsonSetString(element, "ResourceCode", m_strResourceCode);
			JsonSetString(element, "CategoryCode", m_strCategoryCode);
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
		/// Reads back by those key names and assigns the fields directly, bypassing the setters, so
		/// loaded strings are not trimmed. Whatever the helpers return for an absent key becomes
		/// the field's value.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strRelationCode = JsonGetString(element, "RelationCode");
			m_strResourceCode = JsonGetString(element, "ResourceCode");
			m_strCategoryCode = JsonGetString(element, "CategoryCode");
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
		#endregion
	}
}
