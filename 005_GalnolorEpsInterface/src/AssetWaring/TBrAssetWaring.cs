/*
 * Holds one asset-warning record as a serializable TBoDatum. It has a warning code, a scheme code,
 * a warning type, a failure flag, maker and editor names, a remark, and three timestamps (warning,
 * make, edit), each with From/To bounds. The same sixteen fields move through four paths: the copy
 * constructor used by Clone, keyed binary serialization through SerializationInfo, positional XML
 * serialization, and a Hashtable filled and read by the base class's JSON helpers. Public string
 * setters trim their input, but every deserialization path writes the fields directly. A new field
 * has to be added to all of these paths, and the two XML methods must keep the same order.
 */
using System;
using System.Text;
using System.Xml;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;


namespace Galnolor.EpsInterface.AssetWaring
{
	/// <summary>
	/// 模块功能：资产预警
	/// 模块版本：v1.0.0.0
	/// </summary>
    [Serializable()]
	public class TBrAssetWaring : TBoDatum
	{
		#region 成员变量
        /// <summary>
		/// 成员：预警编号
		/// </summary>
        private string m_strWaringCode;
        
        /// <summary>
		/// 成员：预警方案编号
		/// </summary>
        private string m_strTypeCode;
        
        /// <summary>
		/// 成员：预警时间
		/// </summary>
        private DateTime m_WaringTime;
        
        /// <summary>
		/// 成员：预警时间 起始
		/// </summary>
        private DateTime m_FromWaringTime;
        
        /// <summary>
		/// 成员：预警时间 结束
		/// </summary>
        private DateTime m_ToWaringTime;
        
        /// <summary>
		/// 成员：预警类型
		/// </summary>
        private CoEnumerateInteger m_WaringType;
        
        /// <summary>
		/// 成员：管理员
		/// </summary>
        private string m_strMakeMan;
        
        /// <summary>
		/// 成员：编辑时间
		/// </summary>
        private DateTime m_MakeTime;
        
        /// <summary>
		/// 成员：编辑时间 起始
		/// </summary>
        private DateTime m_FromMakeTime;
        
        /// <summary>
		/// 成员：编辑时间 结束
		/// </summary>
        private DateTime m_ToMakeTime;
        
        /// <summary>
		/// 成员：是否成功
		/// </summary>
        private CoBooleanType m_IsFail;
        
        /// <summary>
		/// 成员：业务修改人
		/// </summary>
        private string m_strEditMan;
        
        /// <summary>
		/// 成员：业务修改时间
		/// </summary>
        private DateTime m_EditTime;
        
        /// <summary>
		/// 成员：业务修改时间 起始
		/// </summary>
        private DateTime m_FromEditTime;
        
        /// <summary>
		/// 成员：业务修改时间 结束
		/// </summary>
        private DateTime m_ToEditTime;
        
        /// <summary>
		/// 成员：备注
		/// </summary>
        private string m_strRemark;
        #endregion


        #region 构造函数
        /// <summary>
        /// Sets every string to empty, so a new record never returns null from its string getters,
        /// and sets the three main timestamps to DateTime.MinValue. The six From/To bounds are not
        /// assigned, but an unassigned DateTime field already equals DateTime.MinValue, so all nine
        /// timestamps start equal.
        /// </summary>
        public TBrAssetWaring()
        {
            m_strWaringCode = string.Empty;
            m_strTypeCode = string.Empty;
            m_WaringTime = DateTime.MinValue;
            // Assigns CoEnumerateInteger.Unknown explicitly instead of leaving the field at its
            // type default.
            m_WaringType = CoEnumerateInteger.Unknown;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            // The flag starts as the CoBooleanType value cast from -1. This differs from the type
            // default that the copy constructor leaves when given null, so code that tests IsFail
            // should expect this starting value as well.
            m_IsFail = (CoBooleanType)(-1);
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }

        /// <summary>
        /// Copies every field declared in this class from reference. Strings are immutable and
        /// DateTime is a value type, so later changes to either object's string or time fields do
        /// not affect the other. No base-class fields are copied here; the implicit parameterless
        /// base construction supplies them.
        /// </summary>
        public TBrAssetWaring(TBrAssetWaring reference)
        {
            // With a null reference nothing is assigned, and this constructor does not chain to
            // the default one. The strings therefore stay null rather than empty, WaringType and
            // IsFail keep their type defaults, and every timestamp is DateTime.MinValue.
            if( reference == null ) return;
            // Reads through the getters, which return the fields unchanged, so the copy is not
            // re-trimmed and holds exactly what the source holds.
            m_strWaringCode = reference.WaringCode;
            m_strTypeCode = reference.TypeCode;
            m_WaringTime = reference.WaringTime;
            m_FromWaringTime = reference.FromWaringTime;
            m_ToWaringTime = reference.ToWaringTime;
            m_WaringType = reference.WaringType;
            m_strMakeMan = reference.MakeMan;
            m_MakeTime = reference.MakeTime;
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.ToMakeTime;
            m_IsFail = reference.IsFail;
            m_strEditMan = reference.EditMan;
            m_EditTime = reference.EditTime;
            m_FromEditTime = reference.FromEditTime;
            m_ToEditTime = reference.ToEditTime;
            m_strRemark = reference.Remark;
        }

        /// <summary>
        /// Runs when an object is rebuilt from a SerializationInfo. The body is empty, so any
        /// values restored into the fields come from what the base constructor does with info.
        /// </summary>
        protected TBrAssetWaring( SerializationInfo info, StreamingContext context ) : base( info, context )
        {
        }
        #endregion

        #region 属性
        /// <summary>
        /// 属性：预警编号
        /// </summary>
        public string WaringCode
        {
            get { return m_strWaringCode; }
            // Trim removes leading and trailing whitespace, so assigning "  W001 " stores "W001".
            // Calling Trim on null throws NullReferenceException, so clear the value with
            // string.Empty rather than null.
            set { m_strWaringCode = value.Trim(); }
        }
        
        /// <summary>
        /// 属性：预警方案编号
        /// </summary>
        public string TypeCode
        {
            get { return m_strTypeCode; }
            // Trimmed like WaringCode. A code read back through any deserialization path skips
            // this setter and keeps whatever whitespace was stored.
            set { m_strTypeCode = value.Trim(); }
        }
        
        /// <summary>
        /// 属性：预警时间
        /// </summary>
        public DateTime WaringTime
        {
            get { return m_WaringTime; }
            set { m_WaringTime = value; }
        }
        
        /// <summary>
        /// 属性：预警时间 起始
        /// </summary>
        public DateTime FromWaringTime
        {
            get { return m_FromWaringTime; }
            // The From/To pairs are only stored and carried through every format. Nothing in this
            // class checks that From is not later than To, or that WaringTime lies between them,
            // so an inverted range is accepted and serialized as it is.
            set { m_FromWaringTime = value; }
        }
        
        /// <summary>
        /// 属性：预警时间 结束
        /// </summary>
        public DateTime ToWaringTime
        {
            get { return m_ToWaringTime; }
            set { m_ToWaringTime = value; }
        }
        
        /// <summary>
        /// 属性：预警类型
        /// </summary>
        public CoEnumerateInteger WaringType
        {
            get { return m_WaringType; }
            // Accepts any CoEnumerateInteger value with no check against the scheme in TypeCode.
            set { m_WaringType = value; }
        }
        
        /// <summary>
        /// 属性：管理员
        /// </summary>
        public string MakeMan
        {
            get { return m_strMakeMan; }
            // Trimmed on assignment; a null value throws here just as in the other string setters.
            set { m_strMakeMan = value.Trim(); }
        }
        
        /// <summary>
        /// 属性：编辑时间
        /// </summary>
        public DateTime MakeTime
        {
            get { return m_MakeTime; }
            set { m_MakeTime = value; }
        }
        
        /// <summary>
        /// 属性：编辑时间 起始
        /// </summary>
        public DateTime FromMakeTime
        {
            get { return m_FromMakeTime; }
            set { m_FromMakeTime = value; }
        }
        
        /// <summary>
        /// 属性：编辑时间 结束
        /// </summary>
        public DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
            set { m_ToMakeTime = value; }
        }
        
        /// <summary>
        /// 属性：是否成功
        /// </summary>
        public CoBooleanType IsFail
        {
            get { return m_IsFail; }
            // Accepts any CoBooleanType value without checking, including the -1-based value the
            // default constructor uses.
            set { m_IsFail = value; }
        }
        
        /// <summary>
        /// 属性：业务修改人
        /// </summary>
        public string EditMan
        {
            get { return m_strEditMan; }
            // The editor name is trimmed, while EditTime below is stored exactly as given; the
            // class does not set either one automatically.
            set { m_strEditMan = value.Trim(); }
        }
        
        /// <summary>
        /// 属性：业务修改时间
        /// </summary>
        public DateTime EditTime
        {
            get { return m_EditTime; }
            set { m_EditTime = value; }
        }
        
        /// <summary>
        /// 属性：业务修改时间 起始
        /// </summary>
        public DateTime FromEditTime
        {
            get { return m_FromEditTime; }
            set { m_FromEditTime = value; }
        }
        
        /// <summary>
        /// 属性：业务修改时间 结束
        /// </summary>
        public DateTime ToEditTime
        {
            get { return m_ToEditTime; }
            set { m_ToEditTime = value; }
        }
        
        /// <summary>
        /// 属性：备注
        /// </summary>
        public string Remark
        {
            get { return m_strRemark; }
            // Trim drops whitespace and line breaks only at the ends of the remark; line breaks
            // inside the text are kept.
            set { m_strRemark = value.Trim(); }
        }
        #endregion

        #region 方法
        #region 基础方法
        /// <summary>
        /// Reads the sixteen values back by the keys Serialize writes. SerializationInfo is keyed,
        /// so the order of these lines does not matter. Renaming a key on only one side makes the
        /// getter throw SerializationException for the missing name. Values go straight into the
        /// fields, so restored strings are not trimmed and can be null if null was stored.
        /// </summary>
        protected override void Deserialize( SerializationInfo info, StreamingContext context )
        {
            m_strWaringCode = info.GetString( "WaringCode" );
            m_strTypeCode = info.GetString( "TypeCode" );
            m_WaringTime = info.GetDateTime( "WaringTime" );
            m_FromWaringTime = info.GetDateTime( "FromWaringTime" );
            m_ToWaringTime = info.GetDateTime( "ToWaringTime" );
            // GetValue returns object, so these two fields need both the type argument and a cast.
            // Strings and times use the typed GetString and GetDateTime.
            m_WaringType = (CoEnumerateInteger)info.GetValue( "WaringType", typeof( CoEnumerateInteger ) );
            m_strMakeMan = info.GetString( "MakeMan" );
            m_MakeTime = info.GetDateTime( "MakeTime" );
            m_FromMakeTime = info.GetDateTime( "FromMakeTime" );
            m_ToMakeTime = info.GetDateTime( "ToMakeTime" );
            m_IsFail = (CoBooleanType)info.GetValue( "IsFail", typeof( CoBooleanType ) );
            m_strEditMan = info.GetString( "EditMan" );
            m_EditTime = info.GetDateTime( "EditTime" );
            m_FromEditTime = info.GetDateTime( "FromEditTime" );
            m_ToEditTime = info.GetDateTime( "ToEditTime" );
            m_strRemark = info.GetString( "Remark" );
        }

        /// <summary>
        /// Writes each field under the property's name with its declared type. These sixteen names
        /// must match the ones Deserialize asks for.
        /// </summary>
        protected override void Serialize( SerializationInfo info, StreamingContext context )
        {
            info.AddValue( "WaringCode", m_strWaringCode, typeof( string ) );
            info.AddValue( "TypeCode", m_strTypeCode, typeof( string ) );
            info.AddValue( "WaringTime", m_WaringTime, typeof( DateTime ) );
            info.AddValue( "FromWaringTime", m_FromWaringTime, typeof( DateTime ) );
            info.AddValue( "ToWaringTime", m_ToWaringTime, typeof( DateTime ) );
            info.AddValue( "WaringType", m_WaringType, typeof( CoEnumerateInteger ) );
            info.AddValue( "MakeMan", m_strMakeMan, typeof( string ) );
            info.AddValue( "MakeTime", m_MakeTime, typeof( DateTime ) );
            info.AddValue( "FromMakeTime", m_FromMakeTime, typeof( DateTime ) );
            info.AddValue( "ToMakeTime", m_ToMakeTime, typeof( DateTime ) );
            info.AddValue( "IsFail", m_IsFail, typeof( CoBooleanType ) );
            info.AddValue( "EditMan", m_strEditMan, typeof( string ) );
            info.AddValue( "EditTime", m_EditTime, typeof( DateTime ) );
            info.AddValue( "FromEditTime", m_FromEditTime, typeof( DateTime ) );
            info.AddValue( "ToEditTime", m_ToEditTime, typeof( DateTime ) );
            info.AddValue( "Remark", m_strRemark, typeof( string ) );
        }

        /// <summary>
        /// Reads sixteen consecutive XML elements in exactly the order XmlSerialize writes them,
        /// because nothing here matches by field name. Each serializer consumes the next element
        /// and expects it to be named after its type. Swapping two same-typed entries on one side,
        /// such as WaringCode and TypeCode, silently exchanges their values. A type mismatch makes
        /// Deserialize throw InvalidOperationException.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            XmlSerializer serializer = null;
            serializer = new XmlSerializer( typeof( string ) );
            m_strWaringCode = (string)serializer.Deserialize( reader );
            serializer = new XmlSerializer( typeof( string ) );
            m_strTypeCode = (string)serializer.Deserialize( reader );
            // Every timestamp, including the From/To bounds, is read as a separate DateTime
            // element, so the nine DateTime entries must stay in the same relative order as in
            // XmlSerialize.
            serializer = new XmlSerializer( typeof( DateTime ) );
            m_WaringTime = (DateTime)serializer.Deserialize( reader );
            serializer = new XmlSerializer( typeof( DateTime ) );
            m_FromWaringTime = (DateTime)serializer.Deserialize( reader );
            serializer = new XmlSerializer( typeof( DateTime ) );
            m_ToWaringTime = (DateTime)serializer.Deserialize( reader );
            serializer = new XmlSerializer( typeof( CoEnumerateInteger ) );
            m_WaringType = (CoEnumerateInteger)serializer.Deserialize( reader );
            serializer = new XmlSerializer( typeof( string ) );
            m_strMakeMan = (string)serializer.Deserialize( reader );
            serializer = new XmlSerializer( typeof( DateTime ) );
            m_MakeTime = (DateTime)serializer.Deserialize( reader );
            serializer = new XmlSerializer( typeof( DateTime ) );
            m_FromMakeTime = (DateTime)serializer.Deserialize( reader );
            serializer = new XmlSerializer( typeof( DateTime ) );
            m_ToMakeTime = (DateTime)serializer.Deserialize( reader );
            serializer = new XmlSerializer( typeof( CoBooleanType ) );
            m_IsFail = (CoBooleanType)serializer.Deserialize( reader );
            serializer = new XmlSerializer( typeof( string ) );
            m_strEditMan = (string)serializer.Deserialize( reader );
            serializer = new XmlSerializer( typeof( DateTime ) );
            m_EditTime = (DateTime)serializer.Deserialize( reader );
            serializer = new XmlSerializer( typeof( DateTime ) );
            m_FromEditTime = (DateTime)serializer.Deserialize( reader );
            serializer = new XmlSerializer( typeof( DateTime ) );
            m_ToEditTime = (DateTime)serializer.Deserialize( reader );
            serializer = new XmlSerializer( typeof( string ) );
            m_strRemark = (string)serializer.Deserialize( reader );
        }

        /// <summary>
        /// Emits one element per field, named after the value's type rather than the field.
        /// XmlDeserialize depends on this fixed order, so a new field must go at the same position
        /// in both methods.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer serializer = null;
            serializer = new XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strWaringCode );
            serializer = new XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strTypeCode );
            serializer = new XmlSerializer( typeof( DateTime ) );
            serializer.Serialize( writer, m_WaringTime );
            serializer = new XmlSerializer( typeof( DateTime ) );
            serializer.Serialize( writer, m_FromWaringTime );
            serializer = new XmlSerializer( typeof( DateTime ) );
            serializer.Serialize( writer, m_ToWaringTime );
            serializer = new XmlSerializer( typeof( CoEnumerateInteger ) );
            serializer.Serialize( writer, m_WaringType );
            serializer = new XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strMakeMan );
            serializer = new XmlSerializer( typeof( DateTime ) );
            serializer.Serialize( writer, m_MakeTime );
            serializer = new XmlSerializer( typeof( DateTime ) );
            serializer.Serialize( writer, m_FromMakeTime );
            serializer = new XmlSerializer( typeof( DateTime ) );
            serializer.Serialize( writer, m_ToMakeTime );
            serializer = new XmlSerializer( typeof( CoBooleanType ) );
            // IsFail is written between ToMakeTime and EditMan; XmlDeserialize reads it at the
            // same point.
            serializer.Serialize( writer, m_IsFail );
            serializer = new XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strEditMan );
            serializer = new XmlSerializer( typeof( DateTime ) );
            serializer.Serialize( writer, m_EditTime );
            serializer = new XmlSerializer( typeof( DateTime ) );
            serializer.Serialize( writer, m_FromEditTime );
            serializer = new XmlSerializer( typeof( DateTime ) );
            serializer.Serialize( writer, m_ToEditTime );
            serializer = new XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strRemark );
        }

        /// <summary>
        /// Returns a new object built by the copy constructor, so the clone carries this class's
        /// sixteen field values. Base-class state comes from the parameterless base construction,
        /// not from this instance.
        /// </summary>
        public override object Clone()
        {
            return new TBrAssetWaring( this );
        }
        #endregion
        
        #region 序列方法
        /// <summary>
        /// Puts each field into the Hashtable under the same names Serialize uses, calling the base
        /// class's typed JsonSet helpers. How each value, such as a DateTime.MinValue timestamp, is
        /// encoded is left to those helpers.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            this.JsonSetString( element, "WaringCode", m_strWaringCode );
            this.JsonSetString( element, "TypeCode", m_strTypeCode );
            this.JsonSetDateTime( element, "WaringTime", m_WaringTime );
            this.JsonSetDateTime( element, "FromWaringTime", m_FromWaringTime );
            this.JsonSetDateTime( element, "ToWaringTime", m_ToWaringTime );
            this.JsonSetEnumerateInteger( element, "WaringType", m_WaringType );
            this.JsonSetString( element, "MakeMan", m_strMakeMan );
            this.JsonSetDateTime( element, "MakeTime", m_MakeTime );
            this.JsonSetDateTime( element, "FromMakeTime", m_FromMakeTime );
            this.JsonSetDateTime( element, "ToMakeTime", m_ToMakeTime );
            // The failure flag has its own JsonSetBooleanType helper rather than the
            // integer-enumeration one used for WaringType.
            this.JsonSetBooleanType( element, "IsFail", m_IsFail );
            this.JsonSetString( element, "EditMan", m_strEditMan );
            this.JsonSetDateTime( element, "EditTime", m_EditTime );
            this.JsonSetDateTime( element, "FromEditTime", m_FromEditTime );
            this.JsonSetDateTime( element, "ToEditTime", m_ToEditTime );
            this.JsonSetString( element, "Remark", m_strRemark );
        }

        /// <summary>
        /// Reads the same keys back with the matching JsonGet helpers and assigns the fields
        /// directly, bypassing the trimming setters. The keys here and in SaveToJsonElement must
        /// stay identical for a value to survive a save and load.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strWaringCode = this.JsonGetString( element, "WaringCode" );
            m_strTypeCode = this.JsonGetString( element, "TypeCode" );
            m_WaringTime = this.JsonGetDateTime( element, "WaringTime" );
            m_FromWaringTime = this.JsonGetDateTime( element, "FromWaringTime" );
            m_ToWaringTime = this.JsonGetDateTime( element, "ToWaringTime" );
            m_WaringType = this.JsonGetEnumerateInteger( element, "WaringType" );
            m_strMakeMan = this.JsonGetString( element, "MakeMan" );
            m_MakeTime = this.JsonGetDateTime( element, "MakeTime" );
            m_FromMakeTime = this.JsonGetDateTime( element, "FromMakeTime" );
            m_ToMakeTime = this.JsonGetDateTime( element, "ToMakeTime" );
            // Uses JsonGetBooleanType to match the helper that wrote IsFail. Reading it with the
            // enumeration helper would not line up with how the value was saved.
            m_IsFail = this.JsonGetBooleanType( element, "IsFail" );
            m_strEditMan = this.JsonGetString( element, "EditMan" );
            m_EditTime = this.JsonGetDateTime( element, "EditTime" );
            m_FromEditTime = this.JsonGetDateTime( element, "FromEditTime" );
            m_ToEditTime = this.JsonGetDateTime( element, "ToEditTime" );
            m_strRemark = this.JsonGetString( element, "Remark" );
        }
        #endregion
        #endregion
	}
}
