/*
 * Holds one asset purchase application record as a serializable data object derived from TBoDatum.
 * It carries that record through four paths: a copy constructor used by Clone, key-based binary
 * serialization through SerializationInfo, positional XML with one XmlSerializer per field, and
 * JSON through a Hashtable. Each path handles the same 21 fields, so a field that is added or
 * renamed must be changed in the constructors, properties, Serialize/Deserialize,
 * XmlSerialize/XmlDeserialize and SaveToJsonElement/LoadFromJsonElement together. String
 * properties trim on set, but every load path assigns fields directly and skips that trimming.
 */
#region Using

using System;
using System.Collections;
using System.Text;
using Galnolor.CoCommon;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

#endregion

namespace Galnolor.EpsInterface.AssetsPurchaceApplication
{
    /// <summary>
    /// Marked [Serializable] so the runtime serializer accepts the type. The protected
    /// (SerializationInfo, StreamingContext) constructor and the Serialize/Deserialize overrides
    /// supply the key-based field format.
    /// </summary>
    [Serializable()]
    public class TBrAssetsPurchaceApplication : TBoDatum
    {
	    /// <summary>
	    /// String fields are trimmed only when set through their properties. The parameterless
	    /// constructor starts them as empty strings.
	    /// </summary>
	    private string m_strApplicationCode;
	    private string m_strUnitCode;
        /// <summary>
        /// CoEnumerateInteger fields hold coded values that this class never interprets or checks.
        /// They start as CoEnumerateInteger.Unknown and are copied and persisted unchanged.
        /// </summary>
        private CoEnumerateInteger m_UnitType;
	    private string m_strTopic;
	    private string m_strApplicationContent;
        private CoEnumerateInteger m_ApplicationStatus;
        private CoEnumerateInteger m_DisposalResult;
	    private string m_strAuditMan;
        private DateTime m_AuditTime;
        /// <summary>
        /// The From/To pairs next to AuditTime, MakeTime and EditTime are independent values.
        /// Nothing here ties them to the matching time or checks that From is not later than To;
        /// they are only stored, copied and persisted.
        /// </summary>
        private DateTime m_FromAuditTime;
        private DateTime m_ToAuditTime;
        /// <summary>
        /// Uses CoBooleanType rather than bool so that a record never set, left at
        /// CoBooleanType.Unknown by the parameterless constructor, can be told apart from one given
        /// an explicit value.
        /// </summary>
        private CoBooleanType m_IsFail;
	    private string m_strMakeMan;
        private DateTime m_MakeTime;
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
	    private string m_strEditMan;
        private DateTime m_EditTime;
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
	    private string m_strRemark;

	    /// <summary>
	    /// Sets every string to empty and every coded value to Unknown. The six From/To fields are
	    /// not assigned and keep default(DateTime), which equals DateTime.MinValue, the same value
	    /// given explicitly to AuditTime, MakeTime and EditTime.
	    /// </summary>
	    public TBrAssetsPurchaceApplication()
	    {
		    m_strApplicationCode = string.Empty;
		    m_strUnitCode = string.Empty;
            m_UnitType = CoEnumerateInteger.Unknown;
		    m_strTopic = string.Empty;
		    m_strApplicationContent = string.Empty;
            m_ApplicationStatus = CoEnumerateInteger.Unknown;
            m_DisposalResult = CoEnumerateInteger.Unknown;
		    m_strAuditMan = string.Empty;
            m_AuditTime = DateTime.MinValue;
            m_IsFail = CoBooleanType.Unknown;
		    m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
		    m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
		    m_strRemark = string.Empty;
	    }

	    /// <summary>
	    /// Copies all 21 fields from reference through its property getters. It implicitly chains
	    /// to the base parameterless constructor, so only fields declared in this class are taken
	    /// from reference.
	    /// </summary>
	    public TBrAssetsPurchaceApplication( TBrAssetsPurchaceApplication reference )
	    {
		    // With a null reference the new object keeps the language defaults, so its strings are
		    // null rather than the empty strings the parameterless constructor sets.
		    if ( reference == null ) return;

		    m_strApplicationCode = reference.ApplicationCode;
		    m_strUnitCode = reference.UnitCode;
		    // Coded and date values are assigned directly, so the copy holds the same UnitType,
		    // ApplicationStatus, DisposalResult and IsFail values as reference.
		    m_UnitType = reference.UnitType;
		    m_strTopic = reference.Topic;
		    m_strApplicationContent = reference.ApplicationContent;
		    m_ApplicationStatus = reference.ApplicationStatus;
		    m_DisposalResult = reference.DisposalResult;
		    m_strAuditMan = reference.AuditMan;
		    m_AuditTime = reference.AuditTime;
		    m_FromAuditTime = reference.FromAuditTime;
		    m_ToAuditTime = reference.ToAuditTime;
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
        /// Used when the runtime rebuilds an object from a SerializationInfo. The body assigns
        /// nothing itself and hands info to the base constructor, so Deserialize must read back
        /// every key that Serialize writes.
        /// </summary>
        protected TBrAssetsPurchaceApplication( SerializationInfo info, StreamingContext context )
            : base( info, context )
        { }

	    public string ApplicationCode
	    {
		    get { return m_strApplicationCode; }
		    // Each trimming setter calls Trim on value, so assigning null throws
		    // NullReferenceException. For example, " PA-01 " is stored as "PA-01". Values loaded
		    // by Deserialize, XmlDeserialize or LoadFromJsonElement bypass these setters and keep
		    // any surrounding spaces.
		    set { m_strApplicationCode = value.Trim(); }
	    }

	    public string UnitCode
	    {
		    get { return m_strUnitCode; }
		    set { m_strUnitCode = value.Trim(); }
	    }

        /// <summary>
        /// Coded, flag and date properties store the value exactly as given, with no trimming,
        /// range check or link to any other field.
        /// </summary>
        public CoEnumerateInteger UnitType
	    {
		    get { return m_UnitType; }
		    set { m_UnitType = value; }
	    }

	    public string Topic
	    {
		    get { return m_strTopic; }
		    set { m_strTopic = value.Trim(); }
	    }

	    public string ApplicationContent
	    {
		    get { return m_strApplicationContent; }
		    set { m_strApplicationContent = value.Trim(); }
	    }

        public CoEnumerateInteger ApplicationStatus
	    {
		    get { return m_ApplicationStatus; }
		    set { m_ApplicationStatus = value; }
	    }

        public CoEnumerateInteger DisposalResult
	    {
		    get { return m_DisposalResult; }
		    set { m_DisposalResult = value; }
	    }

	    public string AuditMan
	    {
		    get { return m_strAuditMan; }
		    set { m_strAuditMan = value.Trim(); }
	    }

        public DateTime AuditTime
	    {
		    get { return m_AuditTime; }
		    set { m_AuditTime = value; }
	    }

        public DateTime FromAuditTime
	    {
		    get { return m_FromAuditTime; }
		    set { m_FromAuditTime = value; }
	    }

        public DateTime ToAuditTime
	    {
		    get { return m_ToAuditTime; }
		    set { m_ToAuditTime = value; }
	    }

        public CoBooleanType IsFail
	    {
		    get { return m_IsFail; }
		    set { m_IsFail = value; }
	    }

	    public string MakeMan
	    {
		    get { return m_strMakeMan; }
		    set { m_strMakeMan = value.Trim(); }
	    }

        public DateTime MakeTime
	    {
		    get { return m_MakeTime; }
		    set { m_MakeTime = value; }
	    }

        public DateTime FromMakeTime
	    {
		    get { return m_FromMakeTime; }
		    set { m_FromMakeTime = value; }
	    }

        public DateTime ToMakeTime
	    {
		    get { return m_ToMakeTime; }
		    set { m_ToMakeTime = value; }
	    }

	    public string EditMan
	    {
		    get { return m_strEditMan; }
		    set { m_strEditMan = value.Trim(); }
	    }

        public DateTime EditTime
	    {
		    get { return m_EditTime; }
		    set { m_EditTime = value; }
	    }

        public DateTime FromEditTime
	    {
		    get { return m_FromEditTime; }
		    set { m_FromEditTime = value; }
	    }

        public DateTime ToEditTime
	    {
		    get { return m_ToEditTime; }
		    set { m_ToEditTime = value; }
	    }

	    public string Remark
	    {
		    get { return m_strRemark; }
		    set { m_strRemark = value.Trim(); }
	    }

	    /// <summary>
	    /// Reads each field back by the exact key that Serialize wrote. SerializationInfo throws
	    /// SerializationException when a requested key is absent, so a stream lacking any of these
	    /// 21 keys fails to load, and a key renamed on one side only breaks every round trip.
	    /// </summary>
	    protected override void Deserialize( SerializationInfo info, StreamingContext context )
	    {
		    m_strApplicationCode = info.GetString ("ApplicationCode");
		    m_strUnitCode = info.GetString ("UnitCode");
            // CoEnumerateInteger and CoBooleanType values are read through GetValue with an
            // explicit type and a cast, because SerializationInfo has typed getters only for
            // built-in types such as string and DateTime.
            m_UnitType = ( CoEnumerateInteger )info.GetValue ("UnitType", typeof (CoEnumerateInteger));
		    m_strTopic = info.GetString ("Topic");
		    m_strApplicationContent = info.GetString ("ApplicationContent");
            m_ApplicationStatus = ( CoEnumerateInteger )info.GetValue ("ApplicationStatus", typeof (CoEnumerateInteger));
            m_DisposalResult = ( CoEnumerateInteger )info.GetValue ("DisposalResult", typeof (CoEnumerateInteger));
		    m_strAuditMan = info.GetString ("AuditMan");
            m_AuditTime = info.GetDateTime ("AuditTime");
            m_FromAuditTime = info.GetDateTime("FromAuditTime");
            m_ToAuditTime = info.GetDateTime("ToAuditTime");
            m_IsFail = (CoBooleanType)info.GetValue ("IsFail", typeof (CoBooleanType));
		    m_strMakeMan = info.GetString ("MakeMan");
            m_MakeTime = info.GetDateTime ("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
		    m_strEditMan = info.GetString ("EditMan");
            m_EditTime = info.GetDateTime ("EditTime");
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
		    m_strRemark = info.GetString ("Remark");
	    }
        
	    /// <summary>
	    /// Writes each field under a key equal to its property name, and these keys must match
	    /// Deserialize exactly. Adding the same name twice to one SerializationInfo throws
	    /// SerializationException, so each new field needs a distinct key.
	    /// </summary>
	    protected override void Serialize( SerializationInfo info, StreamingContext context )
	    {
		    info.AddValue ("ApplicationCode", m_strApplicationCode, typeof (string));
		    info.AddValue ("UnitCode", m_strUnitCode, typeof (string));
            info.AddValue ("UnitType", m_UnitType, typeof (CoEnumerateInteger));
		    info.AddValue ("Topic", m_strTopic, typeof (string));
		    info.AddValue ("ApplicationContent", m_strApplicationContent, typeof (string));
		    info.AddValue ("ApplicationStatus", m_ApplicationStatus, typeof (CoEnumerateInteger));
            info.AddValue("DisposalResult", m_DisposalResult, typeof(CoEnumerateInteger));
		    info.AddValue ("AuditMan", m_strAuditMan, typeof (string));
            info.AddValue ("AuditTime", m_AuditTime, typeof (DateTime));
            info.AddValue("FromAuditTime", m_FromAuditTime, typeof(DateTime));
            info.AddValue("ToAuditTime", m_ToAuditTime, typeof(DateTime));
            info.AddValue ("IsFail", m_IsFail, typeof (CoBooleanType));
		    info.AddValue ("MakeMan", m_strMakeMan, typeof (string));
            info.AddValue ("MakeTime", m_MakeTime, typeof (DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
		    info.AddValue ("EditMan", m_strEditMan, typeof (string));
            info.AddValue ("EditTime", m_EditTime, typeof (DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
		    info.AddValue ("Remark", m_strRemark, typeof (string));
	    }
        
	    /// <summary>
	    /// Reads the 21 values strictly by position. Each XmlSerializer consumes the next element
	    /// from reader, and that element carries only its type's root name (a &lt;string&gt;
	    /// element for strings, a &lt;dateTime&gt; element for dates), not the field name. The
	    /// order must therefore match XmlSerialize one for one. If, for example, Topic and
	    /// ApplicationContent were swapped on one side, each would silently load into the other; a
	    /// type mismatch instead makes Deserialize throw InvalidOperationException.
	    /// </summary>
	    protected override void XmlDeserialize( XmlReader reader )
	    {
		    XmlSerializer serializer;

		    serializer = new XmlSerializer (typeof(string));
		    m_strApplicationCode = ( string )serializer.Deserialize(reader);
		    serializer = new XmlSerializer (typeof(string));
		    m_strUnitCode = ( string )serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_UnitType = (CoEnumerateInteger)serializer.Deserialize(reader);
		    serializer = new XmlSerializer (typeof(string));
		    m_strTopic = ( string )serializer.Deserialize(reader);
		    serializer = new XmlSerializer (typeof(string));
		    m_strApplicationContent = ( string )serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_ApplicationStatus = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_DisposalResult = (CoEnumerateInteger)serializer.Deserialize(reader);
		    serializer = new XmlSerializer (typeof(string));
		    m_strAuditMan = ( string )serializer.Deserialize(reader);
            // The three DateTime reads in each group follow the same order as the writes: the time
            // itself, then its From value, then its To value.
            serializer = new XmlSerializer(typeof(DateTime));
            m_AuditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromAuditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToAuditTime = (DateTime)serializer.Deserialize(reader);
		    serializer = new XmlSerializer (typeof(CoBooleanType));
		    m_IsFail = ( CoBooleanType )serializer.Deserialize(reader);
		    serializer = new XmlSerializer (typeof(string));
		    m_strMakeMan = ( string )serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
		    serializer = new XmlSerializer (typeof(string));
		    m_strEditMan = ( string )serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)serializer.Deserialize(reader);
		    serializer = new XmlSerializer (typeof(string));
		    m_strRemark = ( string )serializer.Deserialize(reader);
	    }
        
	    /// <summary>
	    /// Writes the fields in the fixed order that XmlDeserialize reads them, one element per
	    /// value. The output is therefore a run of 21 sibling elements told apart only by their
	    /// position.
	    /// </summary>
	    protected override void XmlSerialize( XmlWriter writer )
	    {
            XmlSerializer serializer;

            // A new XmlSerializer is built for every value, and its type must match the field's
            // type. The reader picks its serializer by the same position, so a changed type here
            // must change at the matching step in XmlDeserialize.
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strApplicationCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strUnitCode);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_UnitType);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strTopic);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strApplicationContent);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_ApplicationStatus);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_DisposalResult);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strAuditMan);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_AuditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromAuditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToAuditTime);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsFail);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strMakeMan);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_MakeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromMakeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToMakeTime);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strEditMan);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_EditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromEditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToEditTime);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRemark);
        }

	    #region 克隆
	    /// <summary>
	    /// Returns a new instance built by the copy constructor, so the clone gets this object's 21
	    /// field values and shares its immutable strings. Later setter calls on either object do
	    /// not affect the other.
	    /// </summary>
	    public override object Clone()
	    {
		    return new TBrAssetsPurchaceApplication ( this );
	    }
        #endregion

	    #region Json 序列化
	    /// <summary>
	    /// Stores each field into element through type-specific helpers that are not declared in
	    /// this class. It uses the same key names as binary serialization, and LoadFromJsonElement
	    /// must read the same keys for a round trip.
	    /// </summary>
	    protected override void SaveToJsonElement( Hashtable element )
	    {
		    JsonSetString ( element, "ApplicationCode", m_strApplicationCode );
		    JsonSetString ( element, "UnitCode", m_strUnitCode );
            JsonSetEnumerateInteger(element, "UnitType", m_UnitType);
		    JsonSetString ( element, "Topic", m_strTopic );
		    JsonSetString ( element, "ApplicationContent", m_strApplicationContent );
            JsonSetEnumerateInteger(element, "ApplicationStatus", m_ApplicationStatus);
            JsonSetEnumerateInteger(element, "DisposalResult", m_DisposalResult);
		    JsonSetString ( element, "AuditMan", m_strAuditMan );
            JsonSetDateTime(element, "AuditTime", m_AuditTime);
            JsonSetDateTime(element, "FromAuditTime", m_FromAuditTime);
            JsonSetDateTime(element, "ToAuditTime", m_ToAuditTime);
            JsonSetBooleanType(element, "IsFail", m_IsFail);
		    JsonSetString ( element, "MakeMan", m_strMakeMan );
            JsonSetDateTime(element, "MakeTime", m_MakeTime);
            JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
		    JsonSetString ( element, "EditMan", m_strEditMan );
            JsonSetDateTime(element, "EditTime", m_EditTime);
            JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
            JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
		    JsonSetString ( element, "Remark", m_strRemark );
	    }
        
	    /// <summary>
	    /// Restores every field from element by key through the matching JsonGet helper for its
	    /// type. Fields are assigned directly, so the setters' trimming is not applied to loaded
	    /// text.
	    /// </summary>
	    protected override void LoadFromJsonElement( Hashtable element )
	    {
		    m_strApplicationCode = JsonGetString ( element, "ApplicationCode" );
		    m_strUnitCode = JsonGetString ( element, "UnitCode" );
            m_UnitType = JsonGetEnumerateInteger ( element, "UnitType" );
		    m_strTopic = JsonGetString ( element, "Topic" );
		    m_strApplicationContent = JsonGetString ( element, "ApplicationContent" );
            m_ApplicationStatus = JsonGetEnumerateInteger(element, "ApplicationStatus");
            m_DisposalResult = JsonGetEnumerateInteger(element, "DisposalResult");
		    m_strAuditMan = JsonGetString ( element, "AuditMan" );
            m_AuditTime = JsonGetDateTime ( element, "AuditTime" );
            m_FromAuditTime = JsonGetDateTime(element, "FromAuditTime");
            m_ToAuditTime = JsonGetDateTime(element, "ToAuditTime");
            m_IsFail = JsonGetBooleanType(element, "IsFail");
		    m_strMakeMan = JsonGetString ( element, "MakeMan" );
            m_MakeTime = JsonGetDateTime ( element, "MakeTime" );
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
		    m_strEditMan = JsonGetString ( element, "EditMan" );
            m_EditTime = JsonGetDateTime ( element, "EditTime" );
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
		    m_strRemark = JsonGetString ( element, "Remark" );
	    }
	    #endregion
    }
}
