/*
 * Holds one asset-contract link record: three trimmed string keys, a fail status, the names and
 * times of its maker and editor, From/To bounds around each of those two times, and a remark. The
 * same thirteen fields travel through four paths: the copy constructor (which Clone uses),
 * name-keyed binary serialization, positional XML serialization, and a Hashtable used as a JSON
 * element. The XML read and write pair depend on field order, while the binary and JSON pairs
 * depend on matching key names. Adding a field means touching both constructors and all three
 * serialize/deserialize pairs.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetContractLink 
{
	/// <summary>
	/// Summary description for TBrAssetContractLink.
	/// </summary>
	[Serializable]
	public class TBrAssetContractLink : TBoDatum
	{		
		//*** Private.
		private string				m_strListCode;
		private string				m_strContractId;
		private string				m_strCardCode;
		private CoBooleanType		m_IsFail;
		private string				m_strMakeMan;
		private DateTime			m_MakeTime;
		/// <summary>
		/// The From/To bounds are not assigned in the parameterless constructor, but they still
		/// start at default(DateTime), which equals DateTime.MinValue, just like MakeTime and
		/// EditTime.
		/// </summary>
		private DateTime			m_FromMakeTime;
		private DateTime			m_ToMakeTime;
		private string				m_strEditMan;
		private DateTime			m_EditTime;
		private DateTime			m_FromEditTime;
		private DateTime			m_ToEditTime;
		private string				m_strRemark;

		#region Constructors.

		/// <summary>
		/// Constructs a default instance of TBrAssetContractLink.
		/// </summary>
		public TBrAssetContractLink()
		{
			// Strings start empty rather than null, so a new instance can be read or serialized
			// without null checks. IsFail starts as Unknown, meaning neither success nor failure
			// has been recorded.
			m_strListCode = String.Empty;
			m_strContractId = String.Empty;
			m_strCardCode = String.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
		}

		/// <summary>
		/// Constructs a new instance of TBrAssetContractLink by referencing to an existed one.
		/// </summary>
		/// <param name="reference">an instance to copy from</param>
		public TBrAssetContractLink(TBrAssetContractLink reference)
		{
			// With a null reference, every field keeps its type default, so the strings are null
			// here, not empty as they are after the parameterless constructor.
			if (reference == null)
				return;

			// Values are read through the public getters and assigned straight to the fields, so
			// the setters' Trim is not applied again. Strings are immutable and DateTime is a
			// value type, so the copy and the source share none of these values in a mutable way.
			m_strListCode = reference.ListCode;
			m_strContractId = reference.ContractId;
			m_strCardCode = reference.CardCode;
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
		#endregion

		#region Serialization.
		/// <summary>
		/// Constructs a new instance of TBrAssetContractLink by de-serializing it.
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		/// <remarks>
		/// Must call the base while de-serializing for parent's private member resumption.
		/// </remarks>
		protected TBrAssetContractLink(SerializationInfo info, StreamingContext context) : base(info, context)
		{}
		#endregion

		#region Public method as following...
		///<summary>
		///成本作業清單代碼；Primary Key
		///</summary>
		public string ListCode
		{
			get { return m_strListCode; }
			// Every string setter trims its input, so " A01 " is stored as "A01". A null value
			// throws at Trim. The deserialize paths assign the fields directly and keep whatever
			// whitespace the source held.
			set { m_strListCode = value.Trim(); }
		}

		///<summary>
		///合約編號；Primary Key
		///</summary>
		public string ContractId
		{
			get { return m_strContractId; }
			set { m_strContractId = value.Trim(); }
		}

		///<summary>
		///卡片編號；Primary Key
		///</summary>
		public string CardCode
		{
			get { return m_strCardCode; }
			set { m_strCardCode = value.Trim(); }
		}

		///<summary>
		///狀態 ( 0:成功, 1:失敗 )
		///</summary>
		public CoBooleanType IsFail
		{
			// Unlike the string properties, this value is stored as given, with no normalising.
			get { return m_IsFail; }
			set { m_IsFail = value; }
		}

		///<summary>
		///建立人
		///</summary>
		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}

		///<summary>
		///建立日期
		///</summary>
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			set { m_MakeTime = value; }
		}

		///<summary>
		///建立日期
		///</summary>
		public DateTime FromMakeTime
		{
			// These bounds are only stored and passed through the serializers; nothing here checks
			// that FromMakeTime is earlier than ToMakeTime.
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}

		///<summary>
		///建立日期
		///</summary>
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}

		///<summary>
		///修改人
		///</summary>
		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}

		///<summary>
		///修改日期
		///</summary>
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}

		///<summary>
		///修改日期
		///</summary>
		public DateTime FromEditTime
		{
			// As with the make-time bounds, no ordering between FromEditTime and ToEditTime is
			// enforced.
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}

		///<summary>
		///修改日期
		///</summary>
		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}

		///<summary>
		///Remark
		///</summary>
		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}
		#region IBoDatum 成員

		/// <summary>
		/// Each value is fetched by the key name that Serialize wrote, so the order of these reads
		/// does not matter, but renaming a key on only one side makes GetString or GetDateTime fail
		/// for that entry.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strListCode = info.GetString("ListCode");
			m_strContractId = info.GetString("ContractId");
			m_strCardCode = info.GetString("CardCode");
			// GetValue returns an object, so the stored type must be given and the result cast
			// back.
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

		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Passing the declared type with each value fixes how the entry is recorded, and these
			// key names are the ones Deserialize reads back.
			info.AddValue("ListCode", m_strListCode, typeof(string));
			info.AddValue("ContractId", m_strContractId, typeof(string));
			info.AddValue("CardCode", m_strCardCode, typeof(string));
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
		/// Reading is positional: each XmlSerializer consumes the next element from the reader. For
		/// example, a string field is read from an element such as
		/// &lt;string&gt;A01&lt;/string&gt;. The sequence of types here must mirror XmlSerialize
		/// exactly. Swapping two string fields would silently exchange their values, and putting a
		/// DateTime where a string is expected would fail to deserialize.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer xsr = null;
			xsr = new XmlSerializer(typeof(string));
			m_strListCode = (string)xsr.Deserialize(reader);
			xsr = new XmlSerializer(typeof(string));
			m_strContractId = (string)xsr.Deserialize(reader);
			xsr = new XmlSerializer(typeof(string));
			m_strCardCode = (string)xsr.Deserialize(reader);
			xsr = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)xsr.Deserialize(reader);
			xsr = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)xsr.Deserialize(reader);
			xsr = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)xsr.Deserialize(reader);
			xsr = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)xsr.Deserialize(reader);
			xsr = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)xsr.Deserialize(reader);
			xsr = new XmlSerializer(typeof(string));
			m_strEditMan = (string)xsr.Deserialize(reader);
			xsr = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)xsr.Deserialize(reader);
			xsr = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)xsr.Deserialize(reader);
			xsr = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)xsr.Deserialize(reader);
			xsr = new XmlSerializer(typeof(string));
			m_strRemark = (string)xsr.Deserialize(reader);
		}

		/// <summary>
		/// Writes one root element per field, with no field names, so the position of each element
		/// is the only thing that identifies it when XmlDeserialize reads the stream back.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer xsr = null;
			xsr = new XmlSerializer(typeof(string));
			xsr.Serialize(writer, m_strListCode);
			xsr = new XmlSerializer(typeof(string));
			xsr.Serialize(writer, m_strContractId);
			xsr = new XmlSerializer(typeof(string));
			xsr.Serialize(writer, m_strCardCode);
			xsr = new XmlSerializer(typeof(CoBooleanType));
			xsr.Serialize(writer, m_IsFail);
			xsr = new XmlSerializer(typeof(string));
			xsr.Serialize(writer, m_strMakeMan);
			xsr = new XmlSerializer(typeof(DateTime));
			xsr.Serialize(writer, m_MakeTime);
			xsr = new XmlSerializer(typeof(DateTime));
			xsr.Serialize(writer, m_FromMakeTime);
			xsr = new XmlSerializer(typeof(DateTime));
			xsr.Serialize(writer, m_ToMakeTime);
			xsr = new XmlSerializer(typeof(string));
			xsr.Serialize(writer, m_strEditMan);
			xsr = new XmlSerializer(typeof(DateTime));
			xsr.Serialize(writer, m_EditTime);
			xsr = new XmlSerializer(typeof(DateTime));
			xsr.Serialize(writer, m_FromEditTime);
			xsr = new XmlSerializer(typeof(DateTime));
			xsr.Serialize(writer, m_ToEditTime);
			xsr = new XmlSerializer(typeof(string));
			xsr.Serialize(writer, m_strRemark);
		}
        #endregion
        #endregion
        #region ICloneable 成員

        /// <summary>
        /// The copy constructor sets only the thirteen fields declared in this class.
        /// </summary>
        public override object Clone()
        {
            return new TBrAssetContractLink(this);
        }

        #endregion

        #region IJson 成員

        /// <summary>
        /// The JSON keys repeat the binary-serialization key names. Each value is written with the
        /// base helper that matches its type: string, boolean-type or DateTime.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element, "ListCode", this.m_strListCode);
            JsonSetString(element, "ContractId", this.m_strContractId);
            JsonSetString(element, "CardCode", this.m_strCardCode);
            JsonSetBooleanType(element, "IsFail", this.m_IsFail);
            JsonSetString(element, "MakeMan", this.m_strMakeMan);
            JsonSetDateTime(element, "MakeTime", this.m_MakeTime);
            JsonSetDateTime(element, "FromMakeTime", this.m_FromMakeTime);
            JsonSetDateTime(element, "ToMakeTime", this.m_ToMakeTime);
            JsonSetString(element, "EditMan", this.m_strEditMan);
            JsonSetDateTime(element, "EditTime", this.m_EditTime);
            JsonSetDateTime(element, "FromEditTime", this.m_FromEditTime);
            JsonSetDateTime(element, "ToEditTime", this.m_ToEditTime);
            JsonSetString(element, "Remark", this.m_strRemark);
        }

        /// <summary>
        /// Loads use the same keys and typed helpers as SaveToJsonElement, assigning fields
        /// directly so that no trimming takes place.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            this.m_strListCode = JsonGetString(element, "ListCode");
            this.m_strContractId = JsonGetString(element, "ContractId");
            this.m_strCardCode = JsonGetString(element, "CardCode");
            this.m_IsFail = JsonGetBooleanType(element, "IsFail");
            this.m_strMakeMan = JsonGetString(element, "MakeMan");
            this.m_MakeTime = JsonGetDateTime(element, "MakeTime");
            this.m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            this.m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            this.m_strEditMan = JsonGetString(element, "EditMan");
            this.m_EditTime = JsonGetDateTime(element, "EditTime");
            this.m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            this.m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            this.m_strRemark = JsonGetString(element, "Remark");
        }

        #endregion
    }
}
