/*
 * Carries one department record: codes and name, parent and root codes, order numbers, unit and
 * college links, two flags, and the maker and editor with their times, plus From/To order numbers
 * and times held beside them. The same 24 fields move through four channels: the copying
 * constructor used by Clone, SerializationInfo key/value pairs, a positional XML stream and a
 * Hashtable of JSON values. String setters trim their input, while every loading path assigns
 * fields directly and keeps values as read. A new field must be handled in each channel, and the
 * two XML methods must keep the same order.
 */
using System;
using System.Text;
using System.Collections;
using System.Xml;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.Department
{
    /// <summary>
    /// Overrides the TBoDatum hooks for binary, XML and JSON serialization and for Clone.
    /// </summary>
    [Serializable]
    public class TBrDepartmentInfo : TBoDatum
    {
        #region Members

        // 部门编号
        private string              m_strDepartmentCode;
        // 部门名称
        private string              m_strDepartmentName;
        // 上级部门编号
        private string              m_strParentCode;
        // 所属集团的根编码
        private string              m_strRootCode;
        // 部门序号
        private int                 m_nDepartmentOrder;
        /// <summary>
        /// Paired with m_nDepartmentOrder and carried through every copy and serialization path
        /// just like it; nothing in this class compares the three values.
        /// </summary>
        private int                 m_nFromDepartmentOrder;
        private int                 m_nToDepartmentOrder;
        // 部门负责人
        private string              m_strManagerCode;
        // 摘要描述
        private string              m_strSummary;
        // 单位类型
        private CoEnumerateInteger  m_UnitType;
        // 所属单位
        private string              m_strUnitCode;
        // 所属学院
        private string              m_strCollegeCode;
        // 部门头像
        private string              m_strPhoto;
        // 是否逻辑删除
        private CoBooleanType       m_IsDelete;
        // 是否失效
        private CoBooleanType       m_IsFail;
        // 制单人
        private string              m_strMakeMan;
        // 制单时间
        private DateTime            m_MakeTime;
        /// <summary>
        /// Neither this pair nor the edit-time pair below is assigned in the default constructor,
        /// so both start at default(DateTime), which equals DateTime.MinValue, the value MakeTime
        /// and EditTime are given explicitly.
        /// </summary>
        private DateTime            m_FromMakeTime;
        private DateTime            m_ToMakeTime;
        // 修改人
        private string              m_strEditMan;
        // 修改时间
        private DateTime            m_EditTime;
        /// <summary>
        /// These edit-time bounds follow the same rules as the make-time bounds above.
        /// </summary>
        private DateTime            m_FromEditTime;
        private DateTime            m_ToEditTime;
        // 备注
        private string              m_strRemark;

        #endregion

        #region Constructors

        /// <summary>
        /// Gives every string an empty value rather than null, so the serializers see a string from
        /// the start. Numbers start at int.MinValue, and the unit type and both flags start at
        /// Unknown.
        /// </summary>
        public TBrDepartmentInfo( )
        {
            m_strDepartmentCode     = string.Empty;
            m_strDepartmentName     = string.Empty;
            m_strParentCode         = string.Empty;
            m_strRootCode           = string.Empty;
            // With int.MinValue as the starting value, an order of 0 set by a caller stays
            // distinguishable from an untouched one.
            m_nDepartmentOrder      = int.MinValue;
            m_nFromDepartmentOrder  = int.MinValue;
            m_nToDepartmentOrder    = int.MinValue;
            m_strManagerCode        = string.Empty;
            m_strSummary            = string.Empty;
            m_UnitType              = CoEnumerateInteger.Unknown;
            m_strUnitCode           = string.Empty;
            m_strCollegeCode        = string.Empty;
            m_strPhoto              = string.Empty;
            m_IsDelete              = CoBooleanType.Unknown;
            m_IsFail                = CoBooleanType.Unknown;
            m_strMakeMan            = string.Empty;
            m_MakeTime              = DateTime.MinValue;
            m_strEditMan            = string.Empty;
            m_EditTime              = DateTime.MinValue;
            m_strRemark             = string.Empty;
        }

        /// <summary>
        /// Copies the 24 fields one by one through the public getters. It does not chain to the
        /// default constructor, so nothing is reset first.
        /// </summary>
        public TBrDepartmentInfo(TBrDepartmentInfo reference)
        {
            // With a null reference the constructor returns before copying anything. Every string
            // field is then null and every number, time and flag holds its type default, not the
            // placeholders the default constructor sets.
            if (ReferenceEquals(reference, null)) return;

            // Getters return stored values as they are, so nothing is trimmed again here; text
            // that a deserializer loaded untrimmed stays untrimmed in the copy.
            m_strDepartmentCode     = reference.DepartmentCode;
            m_strDepartmentName     = reference.DepartmentName;
            m_strParentCode         = reference.ParentCode;
            m_strRootCode           = reference.RootCode;
            m_nDepartmentOrder      = reference.DepartmentOrder;
            m_nFromDepartmentOrder  = reference.FromDepartmentOrder;
            m_nToDepartmentOrder    = reference.ToDepartmentOrder;
            m_strManagerCode        = reference.ManagerCode;
            m_strSummary            = reference.Summary;
            m_UnitType              = reference.UnitType;
            m_strUnitCode           = reference.UnitCode;
            m_strCollegeCode        = reference.CollegeCode;
            m_strPhoto              = reference.Photo;
            m_IsDelete              = reference.IsDelete;
            m_IsFail                = reference.IsFail;
            m_strMakeMan            = reference.MakeMan;
            m_MakeTime              = reference.MakeTime;
            // The From/To times are copied here even though the default constructor never assigns
            // them.
            m_FromMakeTime          = reference.FromMakeTime;
            m_ToMakeTime            = reference.ToMakeTime;
            m_strEditMan            = reference.EditMan;
            m_EditTime              = reference.EditTime;
            m_FromEditTime          = reference.FromEditTime;
            m_ToEditTime            = reference.ToEditTime;
            m_strRemark             = reference.Remark;
        }

        /// <summary>
        /// Used when restoring from SerializationInfo; it does no work beyond the base constructor.
        /// </summary>
        protected TBrDepartmentInfo(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Properties

        public string DepartmentCode
        {
            get { return m_strDepartmentCode; }
            // Every string setter calls Trim on the incoming value, so "  D01 " is stored as
            // "D01", and a null value throws NullReferenceException instead of being stored.
            set { m_strDepartmentCode = value.Trim(); }
        }

        public string DepartmentName
        {
            get { return m_strDepartmentName; }
            set { m_strDepartmentName = value.Trim(); }
        }

        public string ParentCode
        {
            get { return m_strParentCode; }
            set { m_strParentCode = value.Trim(); }
        }

        public string RootCode
        {
            get { return m_strRootCode; }
            set { m_strRootCode = value.Trim(); }
        }

        /// <summary>
        /// Order numbers are stored without any range check; any int is accepted, negatives and
        /// int.MinValue included.
        /// </summary>
        public int DepartmentOrder
        {
            get { return m_nDepartmentOrder; }
            set { m_nDepartmentOrder = value; }
        }

        public int FromDepartmentOrder
        {
            get { return m_nFromDepartmentOrder; }
            set { m_nFromDepartmentOrder = value; }
        }

        public int ToDepartmentOrder
        {
            get { return m_nToDepartmentOrder; }
            set { m_nToDepartmentOrder = value; }
        }

        public string ManagerCode
        {
            get { return m_strManagerCode; }
            set { m_strManagerCode = value.Trim(); }
        }

        public string Summary
        {
            get { return m_strSummary; }
            set { m_strSummary = value.Trim(); }
        }

        /// <summary>
        /// UnitType, IsDelete and IsFail store the value given, unchecked; only the string
        /// properties alter their input.
        /// </summary>
        public CoEnumerateInteger UnitType
        {
            get { return m_UnitType; }
            set { m_UnitType = value; }
        }

        public string UnitCode
        {
            get { return m_strUnitCode; }
            set { m_strUnitCode = value.Trim(); }
        }

        public string CollegeCode
        {
            get { return m_strCollegeCode; }
            set { m_strCollegeCode = value.Trim(); }
        }

        public string Photo
        {
            get { return m_strPhoto; }
            set { m_strPhoto = value.Trim(); }
        }

        /// <summary>
        /// IsDelete and IsFail are independent; this class never combines them or checks one
        /// against the other.
        /// </summary>
        public CoBooleanType IsDelete
        {
            get { return m_IsDelete; }
            set { m_IsDelete = value; }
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

        /// <summary>
        /// Time values are kept exactly as given, DateTime.Kind included, because the setter does
        /// no conversion.
        /// </summary>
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

        #endregion

        #region Virtual Functions

        /// <summary>
        /// Reads the same 24 keys that Serialize writes. SerializationInfo throws
        /// SerializationException when a key is absent, so data lacking any one of these names
        /// cannot be loaded here.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Values go straight into the fields and bypass the trimming setters.
            m_strDepartmentCode     = info.GetString("DepartmentCode");
            m_strDepartmentName     = info.GetString("DepartmentName");
            m_strParentCode         = info.GetString("ParentCode");
            m_strRootCode           = info.GetString("RootCode");
            m_nDepartmentOrder      = info.GetInt32("DepartmentOrder");
            m_nFromDepartmentOrder  = info.GetInt32("FromDepartmentOrder");
            m_nToDepartmentOrder    = info.GetInt32("ToDepartmentOrder");
            m_strManagerCode        = info.GetString("ManagerCode");
            m_strSummary            = info.GetString("Summary");
            // UnitType and both flags are fetched with GetValue and their type, then cast back,
            // because SerializationInfo has typed getters only for primitive types.
            m_UnitType              = ( CoEnumerateInteger ) info.GetValue("UnitType", typeof( CoEnumerateInteger));
            m_strUnitCode           = info.GetString("UnitCode");
            m_strCollegeCode        = info.GetString("CollegeCode");
            m_strPhoto              = info.GetString("Photo");
            m_IsDelete              = ( CoBooleanType ) info.GetValue("IsDelete", typeof( CoBooleanType));
            m_IsFail                = ( CoBooleanType ) info.GetValue("IsFail", typeof( CoBooleanType));
            m_strMakeMan            = info.GetString("MakeMan");
            m_MakeTime              = info.GetDateTime("MakeTime");
            m_FromMakeTime          = info.GetDateTime("FromMakeTime");
            m_ToMakeTime            = info.GetDateTime("ToMakeTime");
            m_strEditMan            = info.GetString("EditMan");
            m_EditTime              = info.GetDateTime("EditTime");
            m_FromEditTime          = info.GetDateTime("FromEditTime");
            m_ToEditTime            = info.GetDateTime("ToEditTime");
            m_strRemark             = info.GetString("Remark");
        }

        /// <summary>
        /// Each key must match the name Deserialize reads; renaming a key on one side only breaks
        /// round-tripping.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("DepartmentCode", m_strDepartmentCode, typeof( string));
            info.AddValue("DepartmentName", m_strDepartmentName, typeof( string));
            info.AddValue("ParentCode", m_strParentCode, typeof( string));
            info.AddValue("RootCode", m_strRootCode, typeof( string));
            info.AddValue("DepartmentOrder", m_nDepartmentOrder, typeof( int));
            info.AddValue("FromDepartmentOrder", m_nFromDepartmentOrder, typeof( int));
            info.AddValue("ToDepartmentOrder", m_nToDepartmentOrder, typeof( int));
            info.AddValue("ManagerCode", m_strManagerCode, typeof( string));
            info.AddValue("Summary", m_strSummary, typeof( string));
            info.AddValue("UnitType", m_UnitType, typeof( CoEnumerateInteger));
            info.AddValue("UnitCode", m_strUnitCode, typeof( string));
            info.AddValue("CollegeCode", m_strCollegeCode, typeof( string));
            info.AddValue("Photo", m_strPhoto, typeof( string));
            info.AddValue("IsDelete", m_IsDelete, typeof( CoBooleanType));
            info.AddValue("IsFail", m_IsFail, typeof( CoBooleanType));
            info.AddValue("MakeMan", m_strMakeMan, typeof( string));
            info.AddValue("MakeTime", m_MakeTime, typeof( DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof( DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof( DateTime));
            info.AddValue("EditMan", m_strEditMan, typeof( string));
            info.AddValue("EditTime", m_EditTime, typeof( DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof( DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof( DateTime));
            info.AddValue("Remark", m_strRemark, typeof( string));
        }

        /// <summary>
        /// Nothing here checks XML field names. Each value is read as the next element of its type,
        /// so the reads must follow exactly the order XmlSerialize writes. Swapping two string
        /// fields would load without error into the wrong fields.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // A new XmlSerializer is built for each value and bound to that value's type, e.g.
            // typeof(int) reads an <int> element.
            XmlSerializer           serializer;

            serializer              = new XmlSerializer( typeof( string ) );
            m_strDepartmentCode     = ( string ) serializer.Deserialize( reader );
            serializer              = new XmlSerializer( typeof( string ) );
            m_strDepartmentName     = ( string ) serializer.Deserialize( reader );
            serializer              = new XmlSerializer( typeof( string ) );
            m_strParentCode         = ( string ) serializer.Deserialize( reader );
            serializer              = new XmlSerializer( typeof( string ) );
            m_strRootCode           = ( string ) serializer.Deserialize( reader );
            // The three order numbers are read as int elements; text that is not a number there
            // makes Deserialize throw InvalidOperationException.
            serializer              = new XmlSerializer( typeof( int ) );
            m_nDepartmentOrder      = ( int ) serializer.Deserialize( reader );
            serializer              = new XmlSerializer( typeof( int ) );
            m_nFromDepartmentOrder  = ( int ) serializer.Deserialize( reader );
            serializer              = new XmlSerializer( typeof( int ) );
            m_nToDepartmentOrder    = ( int ) serializer.Deserialize( reader );
            serializer              = new XmlSerializer( typeof( string ) );
            m_strManagerCode        = ( string ) serializer.Deserialize( reader );
            serializer              = new XmlSerializer( typeof( string ) );
            m_strSummary            = ( string ) serializer.Deserialize( reader );
            // UnitType is read with a serializer for CoEnumerateInteger, so the element must be in
            // the form XmlSerializer writes for that type.
            serializer              = new XmlSerializer( typeof( CoEnumerateInteger ) );
            m_UnitType              = ( CoEnumerateInteger ) serializer.Deserialize( reader );
            serializer              = new XmlSerializer( typeof( string ) );
            m_strUnitCode           = ( string ) serializer.Deserialize( reader );
            serializer              = new XmlSerializer( typeof( string ) );
            m_strCollegeCode        = ( string ) serializer.Deserialize( reader );
            serializer              = new XmlSerializer( typeof( string ) );
            m_strPhoto              = ( string ) serializer.Deserialize( reader );
            serializer              = new XmlSerializer( typeof( CoBooleanType ) );
            m_IsDelete              = ( CoBooleanType ) serializer.Deserialize( reader );
            serializer              = new XmlSerializer( typeof( CoBooleanType ) );
            m_IsFail                = ( CoBooleanType ) serializer.Deserialize( reader );
            serializer              = new XmlSerializer( typeof( string ) );
            m_strMakeMan            = ( string ) serializer.Deserialize( reader );
            // Each DateTime is read in the slot where it was written: MakeTime first, then its
            // From and To values.
            serializer              = new XmlSerializer( typeof( DateTime ) );
            m_MakeTime              = ( DateTime ) serializer.Deserialize( reader );
            serializer              = new XmlSerializer( typeof( DateTime ) );
            m_FromMakeTime          = ( DateTime ) serializer.Deserialize( reader );
            serializer              = new XmlSerializer( typeof( DateTime ) );
            m_ToMakeTime            = ( DateTime ) serializer.Deserialize( reader );
            serializer              = new XmlSerializer( typeof( string ) );
            m_strEditMan            = ( string ) serializer.Deserialize( reader );
            serializer              = new XmlSerializer( typeof( DateTime ) );
            m_EditTime              = ( DateTime ) serializer.Deserialize( reader );
            serializer              = new XmlSerializer( typeof( DateTime ) );
            m_FromEditTime          = ( DateTime ) serializer.Deserialize( reader );
            serializer              = new XmlSerializer( typeof( DateTime ) );
            m_ToEditTime            = ( DateTime ) serializer.Deserialize( reader );
            serializer              = new XmlSerializer( typeof( string ) );
            // Remark is read last, matching the final write in XmlSerialize.
            m_strRemark             = ( string ) serializer.Deserialize( reader );
        }

        /// <summary>
        /// Writes one element per field in a fixed order of 24 values. That order is all
        /// XmlDeserialize relies on to put each value back.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer           serializer;

            // For a string the serializer writes an element named string, e.g.
            // <string>D01</string>, with the value as its text.
            serializer              = new XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strDepartmentCode );
            serializer              = new XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strDepartmentName );
            serializer              = new XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strParentCode );
            serializer              = new XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strRootCode );
            // The number is written as plain text, so the default int.MinValue is written as
            // -2147483648.
            serializer              = new XmlSerializer( typeof( int ) );
            serializer.Serialize( writer, m_nDepartmentOrder );
            serializer              = new XmlSerializer( typeof( int ) );
            serializer.Serialize( writer, m_nFromDepartmentOrder );
            serializer              = new XmlSerializer( typeof( int ) );
            serializer.Serialize( writer, m_nToDepartmentOrder );
            serializer              = new XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strManagerCode );
            serializer              = new XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strSummary );
            serializer              = new XmlSerializer( typeof( CoEnumerateInteger ) );
            serializer.Serialize( writer, m_UnitType );
            serializer              = new XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strUnitCode );
            serializer              = new XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strCollegeCode );
            serializer              = new XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strPhoto );
            serializer              = new XmlSerializer( typeof( CoBooleanType ) );
            serializer.Serialize( writer, m_IsDelete );
            serializer              = new XmlSerializer( typeof( CoBooleanType ) );
            serializer.Serialize( writer, m_IsFail );
            serializer              = new XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strMakeMan );
            // A DateTime.MinValue from the default constructor is also written as an ordinary
            // value, not skipped.
            serializer              = new XmlSerializer( typeof( DateTime ) );
            serializer.Serialize( writer, m_MakeTime );
            serializer              = new XmlSerializer( typeof( DateTime ) );
            serializer.Serialize( writer, m_FromMakeTime );
            serializer              = new XmlSerializer( typeof( DateTime ) );
            serializer.Serialize( writer, m_ToMakeTime );
            serializer              = new XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strEditMan );
            serializer              = new XmlSerializer( typeof( DateTime ) );
            serializer.Serialize( writer, m_EditTime );
            serializer              = new XmlSerializer( typeof( DateTime ) );
            serializer.Serialize( writer, m_FromEditTime );
            serializer              = new XmlSerializer( typeof( DateTime ) );
            serializer.Serialize( writer, m_ToEditTime );
            serializer              = new XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strRemark );
        }

        /// <summary>
        /// Returns a new object filled by the copying constructor, so setting a property on the
        /// clone leaves this instance unchanged.
        /// </summary>
        public override object Clone()
        {
            return new TBrDepartmentInfo(this);
        }

        #endregion

        #region Json Element

        /// <summary>
        /// Stores each field in the Hashtable under the same names as the binary keys, using the
        /// base-class helper that matches the value's type.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element, "DepartmentCode", m_strDepartmentCode);
            JsonSetString(element, "DepartmentName", m_strDepartmentName);
            JsonSetString(element, "ParentCode", m_strParentCode);
            JsonSetString(element, "RootCode", m_strRootCode);
            // An order number never set reaches the helper as int.MinValue, unchanged.
            JsonSetInteger(element, "DepartmentOrder", m_nDepartmentOrder);
            JsonSetInteger(element, "FromDepartmentOrder", m_nFromDepartmentOrder);
            JsonSetInteger(element, "ToDepartmentOrder", m_nToDepartmentOrder);
            JsonSetString(element, "ManagerCode", m_strManagerCode);
            JsonSetString(element, "Summary", m_strSummary);
            JsonSetEnumerateInteger(element, "UnitType", m_UnitType);
            JsonSetString(element, "UnitCode", m_strUnitCode);
            JsonSetString(element, "CollegeCode", m_strCollegeCode);
            JsonSetString(element, "Photo", m_strPhoto);
            JsonSetBooleanType(element, "IsDelete", m_IsDelete);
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
        /// Reads back the keys that SaveToJsonElement writes. The key strings in the two methods
        /// must stay identical for a value to round-trip.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // As in the other loaders, fields are assigned directly, so strings are not trimmed
            // here.
            m_strDepartmentCode     = JsonGetString(element, "DepartmentCode");
            m_strDepartmentName     = JsonGetString(element, "DepartmentName");
            m_strParentCode         = JsonGetString(element, "ParentCode");
            m_strRootCode           = JsonGetString(element, "RootCode");
            m_nDepartmentOrder      = JsonGetInteger(element, "DepartmentOrder");
            m_nFromDepartmentOrder  = JsonGetInteger(element, "FromDepartmentOrder");
            m_nToDepartmentOrder    = JsonGetInteger(element, "ToDepartmentOrder");
            m_strManagerCode        = JsonGetString(element, "ManagerCode");
            m_strSummary            = JsonGetString(element, "Summary");
            m_UnitType              = JsonGetEnumerateInteger(element, "UnitType");
            m_strUnitCode           = JsonGetString(element, "UnitCode");
            m_strCollegeCode        = JsonGetString(element, "CollegeCode");
            m_strPhoto              = JsonGetString(element, "Photo");
            m_IsDelete              = JsonGetBooleanType(element, "IsDelete");
            m_IsFail                = JsonGetBooleanType(element, "IsFail");
            m_strMakeMan            = JsonGetString(element, "MakeMan");
            m_MakeTime              = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime          = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime            = JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan            = JsonGetString(element, "EditMan");
            m_EditTime              = JsonGetDateTime(element, "EditTime");
            m_FromEditTime          = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime            = JsonGetDateTime(element, "ToEditTime");
            m_strRemark             = JsonGetString(element, "Remark");
        }

        #endregion
    }
}
