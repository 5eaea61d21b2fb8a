/*
 * Holds one secrecy level record: a code, a name, a display order, an approver, creator and editor
 * names with their times, From/To bounds for both times, a remark and a delete flag. It extends
 * TBoDatum and overrides its binary, XML and JSON save and load methods. Each write method and its
 * matching read method must handle the same fourteen fields. The binary and JSON pairs match
 * fields by key, while the XML pair matches them by position. Clone goes through the copy
 * constructor, and every string setter trims its input.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.SecrecyLevel
{
    /// <summary>
    /// Marked serializable for the binary path; the protected constructor that takes
    /// SerializationInfo passes straight to the base, which is where Deserialize below comes in.
    /// </summary>
    [Serializable]
    public class TBrSecrecyLevel : TBoDatum
    {

        #region Constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public TBrSecrecyLevel()
        {
            // Strings start as String.Empty rather than null, so the getters return "" on a new
            // record. FromMakeTime, ToMakeTime, FromEditTime and ToEditTime are not assigned here;
            // as DateTime fields they keep their default, which equals DateTime.MinValue.
            m_strLevelCode = String.Empty;
            m_strlevelName = String.Empty;
            // The starting value is int.MinValue, not 0, so a record whose order was set to 0
            // differs from a new one.
            m_nDisplayOrder = int.MinValue;
            m_strApprovalStaff = String.Empty;
            m_strMakeMan = String.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = String.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = String.Empty;
            // IsDelete starts as CoBooleanType.Unknown rather than either definite value.
            m_IsDelete = CoBooleanType.Unknown;
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="reference"></param>
        public TBrSecrecyLevel( TBrSecrecyLevel reference )
        {
            // With a null reference the constructor returns before assigning anything. The strings
            // are then null rather than "", DisplayOrder is 0 rather than int.MinValue, and
            // IsDelete holds the enum's default value instead of Unknown.
            if (reference == null)
                return;
            // Values are read through the getters but written straight to the fields, so they are
            // not trimmed again. Strings are immutable and the rest are value types, so the copy
            // shares nothing that can change.
            m_strLevelCode = reference.LevelCode;
            m_strlevelName = reference.levelName;
            m_nDisplayOrder = reference.DisplayOrder;
            m_strApprovalStaff = reference.ApprovalStaff;
            m_strMakeMan = reference.MakeMan;
            m_MakeTime = reference.MakeTime;
            // The From/To range fields are copied too, even though the default constructor leaves
            // them at their defaults.
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.ToMakeTime;
            m_strEditMan = reference.EditMan;
            m_EditTime = reference.EditTime;
            m_FromEditTime = reference.FromEditTime;
            m_ToEditTime = reference.ToEditTime;
            m_strRemark = reference.Remark;
            m_IsDelete = reference.IsDelete;
        }

        /// <summary>
        /// Deserialization constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrSecrecyLevel( SerializationInfo info, StreamingContext context )
            : base( info, context )
        {
        }

        #endregion
         

        #region Public Properties

        /// <summary>
        /// 级别编码
        /// </summary>
        public string LevelCode
        {
            get { return m_strLevelCode; }
            // Setting " A01 " stores "A01". Assigning null throws NullReferenceException, because
            // Trim is called on the value.
            set { m_strLevelCode = value.Trim(); }
        }

        /// <summary>
        /// 级别名称
        /// </summary>
        public string levelName
        {
            get { return m_strlevelName; }
            set { m_strlevelName = value.Trim(); }
        }

        /// <summary>
        /// 优先级
        /// </summary>
        public int DisplayOrder
        {
            get { return m_nDisplayOrder; }
            // No range check is made; any int, including negatives and int.MinValue, is stored as
            // given.
            set { m_nDisplayOrder = value; }
        }

        /// <summary>
        /// 审批人
        /// </summary>
        public string ApprovalStaff
        {
            get { return m_strApprovalStaff; }
            set { m_strApprovalStaff = value.Trim(); }
        }

        /// <summary>
        /// 制单人
        /// </summary>
        public string MakeMan
        {
            get { return m_strMakeMan; }
            set { m_strMakeMan = value.Trim(); }
        }

        /// <summary>
        /// 制单日期
        /// </summary>
        public DateTime MakeTime
        {
            get { return m_MakeTime; }
            set { m_MakeTime = value; }
        }

        /// <summary>
        /// 制单日期？从
        /// </summary>
        public DateTime FromMakeTime
        {
            // The range bounds are stored independently; nothing checks that From is not after To,
            // or that MakeTime lies between them.
            get { return m_FromMakeTime; }
            set { m_FromMakeTime = value; }
        }

        /// <summary>
        /// 制单日期？到
        /// </summary>
        public DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
            set { m_ToMakeTime = value; }
        }

        /// <summary>
        /// 修改人
        /// </summary>
        public string EditMan
        {
            get { return m_strEditMan; }
            set { m_strEditMan = value.Trim(); }
        }

        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime EditTime
        {
            get { return m_EditTime; }
            set { m_EditTime = value; }
        }

        /// <summary>
        /// 修改日期？从
        /// </summary>
        public DateTime FromEditTime
        {
            get { return m_FromEditTime; }
            set { m_FromEditTime = value; }
        }

        /// <summary>
        /// 修改日期？到
        /// </summary>
        public DateTime ToEditTime
        {
            get { return m_ToEditTime; }
            set { m_ToEditTime = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_strRemark; }
            set { m_strRemark = value.Trim(); }
        }

        /// <summary>
        /// The only value of the three-state flag that this class uses itself is Unknown, as the
        /// default.
        /// </summary>
        public CoBooleanType IsDelete
        {
            get { return m_IsDelete; }
            set { m_IsDelete = value; }
        }
        #endregion

        #region Interface

        /// <summary>
        /// Values are looked up by key, so the order of these lines does not matter. Each key must
        /// match Serialize exactly, including the lowercase "levelName". If a key is missing from
        /// the stream, SerializationInfo throws SerializationException.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            m_strLevelCode  = info.GetString( "LevelCode" );
            m_strlevelName  = info.GetString( "levelName" );
            m_nDisplayOrder = info.GetInt32( "DisplayOrder" );
            m_strApprovalStaff  = info.GetString( "ApprovalStaff" );
            m_strMakeMan  = info.GetString( "MakeMan" );
            m_MakeTime  = info.GetDateTime( "MakeTime" );
            m_FromMakeTime  = info.GetDateTime( "FromMakeTime" );
            m_ToMakeTime  = info.GetDateTime( "ToMakeTime" );
            m_strEditMan  = info.GetString( "EditMan" );
            m_EditTime  = info.GetDateTime( "EditTime" );
            m_FromEditTime  = info.GetDateTime( "FromEditTime" );
            m_ToEditTime  = info.GetDateTime( "ToEditTime" );
            m_strRemark  = info.GetString( "Remark" );
            // SerializationInfo has no typed getter for a custom enum, so the value is fetched as
            // an object for CoBooleanType and then cast.
            m_IsDelete  = (CoBooleanType)info.GetValue( "IsDelete", typeof( CoBooleanType ) );
        }


        /// <summary>
        /// Writes the same fourteen keys that Deserialize reads. Giving the type explicitly keeps
        /// the stored type fixed as declared here.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue( "LevelCode", m_strLevelCode, typeof( String ) );
            info.AddValue( "levelName", m_strlevelName, typeof( String ) );
            info.AddValue( "DisplayOrder", m_nDisplayOrder, typeof( int ) );
            info.AddValue( "ApprovalStaff", m_strApprovalStaff, typeof( String ) );
            info.AddValue( "MakeMan", m_strMakeMan, typeof( String ) );
            info.AddValue( "MakeTime", m_MakeTime, typeof( DateTime ) );
            info.AddValue( "FromMakeTime", m_FromMakeTime, typeof( DateTime ) );
            info.AddValue( "ToMakeTime", m_ToMakeTime, typeof( DateTime ) );
            info.AddValue( "EditMan", m_strEditMan, typeof( String ) );
            info.AddValue( "EditTime", m_EditTime, typeof( DateTime ) );
            info.AddValue( "FromEditTime", m_FromEditTime, typeof( DateTime ) );
            info.AddValue( "ToEditTime", m_ToEditTime, typeof( DateTime ) );
            info.AddValue( "Remark", m_strRemark, typeof( String ) );
            info.AddValue( "IsDelete", m_IsDelete, typeof( CoBooleanType ) );
        }


        /// <summary>
        /// Reads positionally: each XmlSerializer consumes the next element from the reader, so the
        /// fields must be read in exactly the order XmlSerialize wrote them. Moving or inserting a
        /// line in one method without the other would assign values to the wrong fields or fail on
        /// a type mismatch.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            XmlSerializer serializer = new XmlSerializer( typeof( String ) );
            m_strLevelCode = (string)serializer.Deserialize( reader );

            serializer = new XmlSerializer( typeof( String ) );
            m_strlevelName = (string)serializer.Deserialize( reader );

            serializer = new XmlSerializer( typeof( int ) );
            // The element read here must hold an int. If the order drifts by one, this line would
            // receive the levelName string element and throw.
            m_nDisplayOrder = (int)serializer.Deserialize( reader );

            serializer = new XmlSerializer( typeof( String ) );
            m_strApprovalStaff = (string)serializer.Deserialize( reader );

            serializer = new XmlSerializer( typeof( String ) );
            m_strMakeMan = (string)serializer.Deserialize( reader );

            serializer = new XmlSerializer( typeof( DateTime ) );
            // The three DateTime elements in a row share one element type, so only their position
            // tells MakeTime, FromMakeTime and ToMakeTime apart; swapping two of them would
            // round-trip silently with wrong values.
            m_MakeTime = (DateTime)serializer.Deserialize( reader );

            serializer = new XmlSerializer( typeof( DateTime ) );
            m_FromMakeTime = (DateTime)serializer.Deserialize( reader );

            serializer = new XmlSerializer( typeof( DateTime ) );
            m_ToMakeTime = (DateTime)serializer.Deserialize( reader );

            serializer = new XmlSerializer( typeof( String ) );
            m_strEditMan = (string)serializer.Deserialize( reader );

            serializer = new XmlSerializer( typeof( DateTime ) );
            m_EditTime = (DateTime)serializer.Deserialize( reader );

            serializer = new XmlSerializer( typeof( DateTime ) );
            m_FromEditTime = (DateTime)serializer.Deserialize( reader );

            serializer = new XmlSerializer( typeof( DateTime ) );
            m_ToEditTime = (DateTime)serializer.Deserialize( reader );

            serializer = new XmlSerializer( typeof( String ) );
            m_strRemark = (string)serializer.Deserialize( reader );

            serializer = new XmlSerializer( typeof( CoBooleanType ) );
            m_IsDelete = (CoBooleanType)serializer.Deserialize( reader );
        }


        /// <summary>
        /// Writes fourteen elements with no field names of their own; each XmlSerializer names its
        /// root element after the type, such as string, int or dateTime. The order here defines the
        /// format that XmlDeserialize depends on.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer serializer = new XmlSerializer( typeof( String ) );
            serializer.Serialize( writer, m_strLevelCode );

            serializer = new XmlSerializer( typeof( String ) );
            serializer.Serialize( writer, m_strlevelName );

            serializer = new XmlSerializer( typeof( int ) );
            // DisplayOrder is written even when it still holds int.MinValue, so an unset order
            // round-trips as int.MinValue.
            serializer.Serialize( writer, m_nDisplayOrder );

            serializer = new XmlSerializer( typeof( String ) );
            serializer.Serialize( writer, m_strApprovalStaff );

            serializer = new XmlSerializer( typeof( String ) );
            serializer.Serialize( writer, m_strMakeMan );

            serializer = new XmlSerializer( typeof( DateTime ) );
            serializer.Serialize( writer, m_MakeTime );

            serializer = new XmlSerializer( typeof( DateTime ) );
            serializer.Serialize( writer, m_FromMakeTime );

            serializer = new XmlSerializer( typeof( DateTime ) );
            serializer.Serialize( writer, m_ToMakeTime );

            serializer = new XmlSerializer( typeof( String ) );
            serializer.Serialize( writer, m_strEditMan );

            serializer = new XmlSerializer( typeof( DateTime ) );
            serializer.Serialize( writer, m_EditTime );

            serializer = new XmlSerializer( typeof( DateTime ) );
            serializer.Serialize( writer, m_FromEditTime );

            serializer = new XmlSerializer( typeof( DateTime ) );
            serializer.Serialize( writer, m_ToEditTime );

            serializer = new XmlSerializer( typeof( String ) );
            serializer.Serialize( writer, m_strRemark );

            serializer = new XmlSerializer( typeof( CoBooleanType ) );
            // IsDelete is written last and must stay last to match the final read in
            // XmlDeserialize.
            serializer.Serialize( writer, m_IsDelete );
        }


        /// <summary>
        /// Clone this
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Returns a separate TBrSecrecyLevel built by the copy constructor, with all fourteen
            // fields copied, including the From/To bounds.
            return new TBrSecrecyLevel( this );
        }

        /// <summary>
        /// Saves the reference to the Json representation.
        /// </summary>
        /// <param name="element"></param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // The JSON keys match the binary serialization keys, including the lowercase
            // "levelName"; each value goes through the helper for its type.
            JsonSetString( element, "LevelCode", m_strLevelCode );
            JsonSetString( element, "levelName", m_strlevelName );
            JsonSetInteger( element, "DisplayOrder", m_nDisplayOrder );
            JsonSetString( element, "ApprovalStaff", m_strApprovalStaff );
            JsonSetString( element, "MakeMan", m_strMakeMan );
            // MakeTime and its From/To bounds are written as three separate keys; nothing combines
            // them into a range.
            JsonSetDateTime( element, "MakeTime", m_MakeTime );
            JsonSetDateTime( element, "FromMakeTime", m_FromMakeTime );
            JsonSetDateTime( element, "ToMakeTime", m_ToMakeTime );
            JsonSetString( element, "EditMan", m_strEditMan );
            JsonSetDateTime( element, "EditTime", m_EditTime );
            JsonSetDateTime( element, "FromEditTime", m_FromEditTime );
            JsonSetDateTime( element, "ToEditTime", m_ToEditTime );
            JsonSetString( element, "Remark", m_strRemark );
            JsonSetBooleanType( element, "IsDelete", m_IsDelete );
        }


        /// <summary>
        /// Loads the status from an Json reader
        /// </summary>
        /// <param name="element"></param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Mirrors SaveToJsonElement key for key, and the key strings in the two methods must
            // stay identical. What a missing key yields depends on the JsonGet helpers, not on
            // this method.
            m_strLevelCode = JsonGetString( element, "LevelCode" );
            m_strlevelName = JsonGetString( element, "levelName" );
            m_nDisplayOrder = JsonGetInteger( element, "DisplayOrder" );
            m_strApprovalStaff = JsonGetString( element, "ApprovalStaff" );
            m_strMakeMan = JsonGetString( element, "MakeMan" );
            m_MakeTime = JsonGetDateTime( element, "MakeTime" );
            m_FromMakeTime = JsonGetDateTime( element, "FromMakeTime" );
            m_ToMakeTime = JsonGetDateTime( element, "ToMakeTime" );
            m_strEditMan = JsonGetString( element, "EditMan" );
            m_EditTime = JsonGetDateTime( element, "EditTime" );
            m_FromEditTime = JsonGetDateTime( element, "FromEditTime" );
            m_ToEditTime = JsonGetDateTime( element, "ToEditTime" );
            m_strRemark = JsonGetString( element, "Remark" );
            // The delete flag is read with the boolean-type helper to match the JsonSetBooleanType
            // call that wrote it, so it keeps all three states rather than becoming a bool.
            m_IsDelete = JsonGetBooleanType( element, "IsDelete" );
        }
        #endregion

        #region Private Member

        /// <summary>
        /// Backing field for LevelCode; the setter keeps it trimmed, but the serialization loaders
        /// assign it directly without trimming.
        /// </summary>
        private String m_strLevelCode;
        private String m_strlevelName;
        /// <summary>
        /// Holds int.MinValue on a new record; see the default constructor.
        /// </summary>
        private int m_nDisplayOrder;
        private String m_strApprovalStaff;
        private String m_strMakeMan;
        private DateTime m_MakeTime;
        /// <summary>
        /// The four From/To fields are the only ones the default constructor leaves unassigned.
        /// </summary>
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        private String m_strEditMan;
        private DateTime m_EditTime;
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        private String m_strRemark;
        /// <summary>
        /// Serialized as CoBooleanType in all three formats, not as a plain bool.
        /// </summary>
        private CoBooleanType m_IsDelete;
        #endregion

    }

}
