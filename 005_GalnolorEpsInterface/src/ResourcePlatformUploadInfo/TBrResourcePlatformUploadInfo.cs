/*
 * Holds one resource platform upload record: codes, two enumerated values, audit names and times,
 * a remark and two flags. It moves the record through four paths: .NET binary serialization, XML,
 * a Hashtable for JSON, and cloning. Each path has a write method and a read method that must
 * agree on the same eighteen fields, so adding or renaming a field means changing every pair
 * together. The public setters trim strings. The read methods and the copy constructor assign
 * fields directly and keep text exactly as given. TBoDatum declares the overridden hooks and
 * supplies the JSON helpers used here.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using System.Collections;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourcePlatformUploadInfo
{
    /// <summary>
    /// With the attribute, the protected SerializationInfo constructor and the Serialize and
    /// Deserialize overrides let the record take part in .NET binary serialization.
    /// </summary>
    [Serializable]
    public class TBrResourcePlatformUploadInfo
        : TBoDatum
    {
        #region Member variables

        /// <summary>
        /// Code and text fields hold an empty string in a new record and are trimmed when set
        /// through their properties.
        /// </summary>
        private string                    m_strUploadCode;
        /// <summary>
        /// ResourceType and UploadState start at CoEnumerateInteger.Unknown in a new record and
        /// keep whatever value is assigned later, with no check.
        /// </summary>
        private CoEnumerateInteger        m_ResourceType;
        private string                    m_strCourseCode;
        private string                    m_strTeachingMaterialsCode;
        private string                    m_strChapterCode;
        private string                    m_strMacAddress;
        private CoEnumerateInteger        m_UploadState;
        private string                    m_strMakeMan;
        /// <summary>
        /// MakeTime and EditTime are set to DateTime.MinValue explicitly in the parameterless
        /// constructor.
        /// </summary>
        private DateTime                  m_MakeTime;
        /// <summary>
        /// The four From and To times are never assigned in the parameterless constructor. They
        /// keep the DateTime default, which is also DateTime.MinValue, so a new record shows the
        /// same value in all six time fields.
        /// </summary>
        private DateTime                  m_FromMakeTime;
        private DateTime                  m_ToMakeTime;
        private string                    m_strEditMan;
        private DateTime                  m_EditTime;
        private DateTime                  m_FromEditTime;
        private DateTime                  m_ToEditTime;
        private string                    m_strRemark;
        /// <summary>
        /// IsDelete and IsFail start at CoBooleanType.Unknown. Code that tests a flag against a
        /// specific value must allow for a record whose flag was never set.
        /// </summary>
        private CoBooleanType             m_IsDelete;
        private CoBooleanType             m_IsFail;

        #endregion

        #region Methods

        /// <summary>
        /// Gives every string field an empty string instead of null, so the getters of a fresh
        /// record return empty text. The record can also be serialized without null strings.
        /// </summary>
        public TBrResourcePlatformUploadInfo()
        {
            m_strUploadCode        = string.Empty;
            m_ResourceType         = CoEnumerateInteger.Unknown;
            m_strCourseCode        = string.Empty;
            m_strTeachingMaterialsCode = string.Empty;
            m_strChapterCode       = string.Empty;
            m_strMacAddress        = string.Empty;
            m_UploadState          = CoEnumerateInteger.Unknown;
            m_strMakeMan           = string.Empty;
            m_MakeTime             = DateTime.MinValue;
            m_strEditMan           = string.Empty;
            m_EditTime             = DateTime.MinValue;
            m_strRemark            = string.Empty;
            m_IsDelete             = CoBooleanType.Unknown;
            m_IsFail               = CoBooleanType.Unknown;
        }

        /// <summary>
        /// Copies every value, including the four From and To bounds, through the source's getters,
        /// which return the fields unchanged. A null reference returns before any assignment. That
        /// leaves each field at its CLR default, so strings are null here, unlike the empty strings
        /// of the parameterless constructor.
        /// </summary>
        public TBrResourcePlatformUploadInfo( TBrResourcePlatformUploadInfo reference )
        {
            if( reference == null ) return;

            // Assigning the fields directly skips the trimming setters. The copy therefore keeps
            // the source's text exactly, and a null string in the source does not throw.
            m_strUploadCode        = reference.UploadCode;
            m_ResourceType         = reference.ResourceType;
            m_strCourseCode        = reference.CourseCode;
            m_strTeachingMaterialsCode = reference.TeachingMaterialsCode;
            m_strChapterCode       = reference.ChapterCode;
            m_strMacAddress        = reference.MacAddress;
            m_UploadState          = reference.UploadState;
            m_strMakeMan           = reference.MakeMan;
            m_MakeTime             = reference.MakeTime;
            m_FromMakeTime         = reference.FromMakeTime;
            m_ToMakeTime           = reference.ToMakeTime;
            m_strEditMan           = reference.EditMan;
            m_EditTime             = reference.EditTime;
            m_FromEditTime         = reference.FromEditTime;
            m_ToEditTime           = reference.ToEditTime;
            m_strRemark            = reference.Remark;
            m_IsDelete             = reference.IsDelete;
            m_IsFail               = reference.IsFail;
        }

        /// <summary>
        /// Runs during binary deserialization and hands info and context to the TBoDatum
        /// constructor. The body itself assigns no field.
        /// </summary>
        protected TBrResourcePlatformUploadInfo( SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }


        public string UploadCode
        {
            get { return m_strUploadCode;  }
            // Trim removes leading and trailing white space, so "  C01 " is stored as "C01". A
            // null value throws NullReferenceException before the assignment, so the previous
            // value stays in place. Every string setter below follows the same rule.
            set { m_strUploadCode = value.Trim(); }
        }
        public CoEnumerateInteger ResourceType
        {
            get { return m_ResourceType;  }
            // Enumerated, DateTime and flag setters store the value exactly as given, with no
            // trimming or range check.
            set { m_ResourceType = value; }
        }
        public string CourseCode
        {
            get { return m_strCourseCode;  }
            set { m_strCourseCode = value.Trim(); }
        }
        public string TeachingMaterialsCode
        {
            get { return m_strTeachingMaterialsCode;  }
            set { m_strTeachingMaterialsCode = value.Trim(); }
        }
        public string ChapterCode
        {
            get { return m_strChapterCode;  }
            set { m_strChapterCode = value.Trim(); }
        }
        public string MacAddress
        {
            get { return m_strMacAddress;  }
            set { m_strMacAddress = value.Trim(); }
        }
        public CoEnumerateInteger UploadState
        {
            get { return m_UploadState;  }
            set { m_UploadState = value; }
        }
        public string MakeMan
        {
            get { return m_strMakeMan;  }
            set { m_strMakeMan = value.Trim(); }
        }
        public DateTime MakeTime
        {
            get { return m_MakeTime;  }
            set { m_MakeTime = value; }
        }
        /// <summary>
        /// FromMakeTime and ToMakeTime are stored independently. Nothing here orders them, so From
        /// may be later than To, and both travel through every serialization format.
        /// </summary>
        public DateTime FromMakeTime
        {
            get { return m_FromMakeTime;  }
            set { m_FromMakeTime = value; }
        }
        public DateTime ToMakeTime
        {
            get { return m_ToMakeTime;  }
            set { m_ToMakeTime = value; }
        }
        public string EditMan
        {
            get { return m_strEditMan;  }
            set { m_strEditMan = value.Trim(); }
        }
        public DateTime EditTime
        {
            get { return m_EditTime;  }
            set { m_EditTime = value; }
        }
        public DateTime FromEditTime
        {
            get { return m_FromEditTime;  }
            set { m_FromEditTime = value; }
        }
        /// <summary>
        /// Like the MakeTime pair, ToEditTime and FromEditTime are stored as given and copied,
        /// serialized and loaded alongside EditTime.
        /// </summary>
        public DateTime ToEditTime
        {
            get { return m_ToEditTime;  }
            set { m_ToEditTime = value; }
        }
        public string Remark
        {
            get { return m_strRemark;  }
            set { m_strRemark = value.Trim(); }
        }
        public CoBooleanType IsDelete
        {
            get { return m_IsDelete;  }
            set { m_IsDelete = value; }
        }
        public CoBooleanType IsFail
        {
            get { return m_IsFail;  }
            set { m_IsFail = value; }
        }

        /// <summary>
        /// Reads each field back by the key Serialize wrote it under, so all eighteen names must
        /// match those in Serialize exactly. SerializationInfo throws SerializationException when a
        /// name is absent, so data written before a field existed cannot be read unless this method
        /// changes too. Values go straight into the fields, bypassing the trimming setters.
        /// </summary>
        protected override void Deserialize( SerializationInfo info,
                                             StreamingContext context )
        {
            m_strUploadCode               = info.GetString      ( "UploadCode" );
            // The enumerated and flag types have no typed getter on SerializationInfo. They come
            // back through GetValue with their declared type and are then cast.
            m_ResourceType                = (CoEnumerateInteger)info.GetValue ( "ResourceType", typeof ( CoEnumerateInteger ) );
            m_strCourseCode               = info.GetString      ( "CourseCode" );
            m_strTeachingMaterialsCode    = info.GetString      ( "TeachingMaterialsCode" );
            m_strChapterCode              = info.GetString      ( "ChapterCode" );
            m_strMacAddress               = info.GetString      ( "MacAddress" );
            m_UploadState                 = (CoEnumerateInteger)info.GetValue ( "UploadState", typeof ( CoEnumerateInteger ) );
            m_strMakeMan                  = info.GetString      ( "MakeMan" );
            m_MakeTime                    = info.GetDateTime    ( "MakeTime" );
            m_FromMakeTime                = info.GetDateTime    ( "FromMakeTime" );
            m_ToMakeTime                  = info.GetDateTime    ( "ToMakeTime" );
            m_strEditMan                  = info.GetString      ( "EditMan" );
            m_EditTime                    = info.GetDateTime    ( "EditTime" );
            m_FromEditTime                = info.GetDateTime    ( "FromEditTime" );
            m_ToEditTime                  = info.GetDateTime    ( "ToEditTime" );
            m_strRemark                   = info.GetString      ( "Remark" );
            m_IsDelete                    = (CoBooleanType)info.GetValue      ( "IsDelete", typeof ( CoBooleanType ) );
            m_IsFail                      = (CoBooleanType)info.GetValue      ( "IsFail", typeof ( CoBooleanType ) );
        }

        /// <summary>
        /// Writes each field under a fixed key together with its declared type. The order of these
        /// calls does not matter because Deserialize looks values up by name, but the key names
        /// themselves are the stored format.
        /// </summary>
        protected override void Serialize( SerializationInfo info, 
                                           StreamingContext context)
        {
            info.AddValue       ( "UploadCode" , m_strUploadCode, typeof(string) );
            info.AddValue       ( "ResourceType" , m_ResourceType, typeof(CoEnumerateInteger) );
            info.AddValue       ( "CourseCode" , m_strCourseCode, typeof(string) );
            info.AddValue       ( "TeachingMaterialsCode" , m_strTeachingMaterialsCode, typeof(string) );
            info.AddValue       ( "ChapterCode" , m_strChapterCode, typeof(string) );
            info.AddValue       ( "MacAddress" , m_strMacAddress, typeof(string) );
            info.AddValue       ( "UploadState" , m_UploadState, typeof(CoEnumerateInteger) );
            info.AddValue       ( "MakeMan" , m_strMakeMan, typeof(string) );
            info.AddValue       ( "MakeTime" , m_MakeTime, typeof(DateTime) );
            info.AddValue       ( "FromMakeTime" , m_FromMakeTime, typeof(DateTime) );
            info.AddValue       ( "ToMakeTime" , m_ToMakeTime, typeof(DateTime) );
            info.AddValue       ( "EditMan" , m_strEditMan, typeof(string) );
            info.AddValue       ( "EditTime" , m_EditTime, typeof(DateTime) );
            info.AddValue       ( "FromEditTime" , m_FromEditTime, typeof(DateTime) );
            info.AddValue       ( "ToEditTime" , m_ToEditTime, typeof(DateTime) );
            info.AddValue       ( "Remark" , m_strRemark, typeof(string) );
            info.AddValue       ( "IsDelete" , m_IsDelete, typeof(CoBooleanType) );
            info.AddValue       ( "IsFail" , m_IsFail, typeof(CoBooleanType) );
        }

        /// <summary>
        /// Reads eighteen consecutive XML values that carry no field names, so the sequence must
        /// mirror XmlSerialize exactly. That sequence is: string, CoEnumerateInteger, four strings,
        /// CoEnumerateInteger, string, three DateTimes, string, three DateTimes, string, then two
        /// CoBooleanType values. If the reader meets an element of the wrong kind, XmlSerializer
        /// throws InvalidOperationException. Two values of the same type, such as CourseCode and
        /// ChapterCode, would instead load into each other's fields without any error.
        /// </summary>
        protected override void XmlDeserialize( XmlReader reader )
        {
            XmlSerializer serializer;

            // A new XmlSerializer is built for each value, typed to that field. Each Deserialize
            // call reads one element from the shared reader, so the next call starts at the
            // following element.
            serializer                    = new XmlSerializer ( typeof ( string ) );
            m_strUploadCode               =( string)serializer.Deserialize ( reader );
            serializer                    = new XmlSerializer ( typeof ( CoEnumerateInteger ) );
            m_ResourceType                = (CoEnumerateInteger)serializer.Deserialize ( reader );
            serializer                    = new XmlSerializer ( typeof ( string ) );
            m_strCourseCode               =( string)serializer.Deserialize ( reader );
            serializer                    = new XmlSerializer ( typeof ( string ) );
            m_strTeachingMaterialsCode    =( string)serializer.Deserialize ( reader );
            serializer                    = new XmlSerializer ( typeof ( string ) );
            m_strChapterCode              =( string)serializer.Deserialize ( reader );
            serializer                    = new XmlSerializer ( typeof ( string ) );
            m_strMacAddress               =( string)serializer.Deserialize ( reader );
            serializer                    = new XmlSerializer ( typeof ( CoEnumerateInteger ) );
            m_UploadState                 = (CoEnumerateInteger)serializer.Deserialize ( reader );
            serializer                    = new XmlSerializer ( typeof ( string ) );
            m_strMakeMan                  =( string)serializer.Deserialize ( reader );
            serializer                    = new XmlSerializer ( typeof ( DateTime ) );
            // The three time values of each group are read in the order time, From, To. This
            // matches the write order and the binary and JSON field lists.
            m_MakeTime                    = (DateTime)serializer.Deserialize ( reader );
            serializer                    = new XmlSerializer ( typeof ( DateTime ) );
            m_FromMakeTime                = (DateTime)serializer.Deserialize ( reader );
            serializer                    = new XmlSerializer ( typeof ( DateTime ) );
            m_ToMakeTime                  = (DateTime)serializer.Deserialize ( reader );
            serializer                    = new XmlSerializer ( typeof ( string ) );
            m_strEditMan                  =( string)serializer.Deserialize ( reader );
            serializer                    = new XmlSerializer ( typeof ( DateTime ) );
            m_EditTime                    = (DateTime)serializer.Deserialize ( reader );
            serializer                    = new XmlSerializer ( typeof ( DateTime ) );
            m_FromEditTime                = (DateTime)serializer.Deserialize ( reader );
            serializer                    = new XmlSerializer ( typeof ( DateTime ) );
            m_ToEditTime                  = (DateTime)serializer.Deserialize ( reader );
            serializer                    = new XmlSerializer ( typeof ( string ) );
            m_strRemark                   =( string)serializer.Deserialize ( reader );
            serializer                    = new XmlSerializer ( typeof ( CoBooleanType ) );
            m_IsDelete                    = (CoBooleanType)serializer.Deserialize ( reader );
            serializer                    = new XmlSerializer ( typeof ( CoBooleanType ) );
            m_IsFail                      = (CoBooleanType)serializer.Deserialize ( reader );
        }

        /// <summary>
        /// Writes the fields as a run of separate XML elements, one XmlSerializer per value, in the
        /// order XmlDeserialize reads them back. Each element is named after the value's type
        /// rather than the field, so its position is the only thing that identifies which field it
        /// holds.
        /// </summary>
        protected override void XmlSerialize( XmlWriter writer)
        {
            XmlSerializer serializer;

            // Creating a serializer per value, even for repeated types, keeps each write paired
            // one to one with the read at the same position in XmlDeserialize.
            serializer = new XmlSerializer ( typeof ( string ) );
            serializer.Serialize ( writer, m_strUploadCode );
            serializer = new XmlSerializer ( typeof ( CoEnumerateInteger ) );
            serializer.Serialize ( writer, m_ResourceType );
            serializer = new XmlSerializer ( typeof ( string ) );
            serializer.Serialize ( writer, m_strCourseCode );
            serializer = new XmlSerializer ( typeof ( string ) );
            serializer.Serialize ( writer, m_strTeachingMaterialsCode );
            serializer = new XmlSerializer ( typeof ( string ) );
            serializer.Serialize ( writer, m_strChapterCode );
            serializer = new XmlSerializer ( typeof ( string ) );
            serializer.Serialize ( writer, m_strMacAddress );
            serializer = new XmlSerializer ( typeof ( CoEnumerateInteger ) );
            serializer.Serialize ( writer, m_UploadState );
            serializer = new XmlSerializer ( typeof ( string ) );
            serializer.Serialize ( writer, m_strMakeMan );
            serializer = new XmlSerializer ( typeof ( DateTime ) );
            serializer.Serialize ( writer, m_MakeTime );
            serializer = new XmlSerializer ( typeof ( DateTime ) );
            serializer.Serialize ( writer, m_FromMakeTime );
            serializer = new XmlSerializer ( typeof ( DateTime ) );
            serializer.Serialize ( writer, m_ToMakeTime );
            serializer = new XmlSerializer ( typeof ( string ) );
            serializer.Serialize ( writer, m_strEditMan );
            serializer = new XmlSerializer ( typeof ( DateTime ) );
            serializer.Serialize ( writer, m_EditTime );
            serializer = new XmlSerializer ( typeof ( DateTime ) );
            serializer.Serialize ( writer, m_FromEditTime );
            serializer = new XmlSerializer ( typeof ( DateTime ) );
            serializer.Serialize ( writer, m_ToEditTime );
            serializer = new XmlSerializer ( typeof ( string ) );
            serializer.Serialize ( writer, m_strRemark );
            serializer = new XmlSerializer ( typeof ( CoBooleanType ) );
            serializer.Serialize ( writer, m_IsDelete );
            serializer = new XmlSerializer ( typeof ( CoBooleanType ) );
            serializer.Serialize ( writer, m_IsFail );
        }

        /// <summary>
        /// Returns a new record built by the copy constructor. The clone carries all eighteen
        /// values, including the From and To bounds, with strings taken as stored and not
        /// re-trimmed.
        /// </summary>
        public override object Clone()
        {
            return new TBrResourcePlatformUploadInfo(this);
        }

        /// <summary>
        /// Fills the Hashtable through the base helpers, one key per field, using the same names as
        /// the binary format. The helper is chosen by field type. LoadFromJsonElement must read
        /// each key with the matching helper to get the value back in the same form.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            base.JsonSetString                    ( element, "UploadCode"               , m_strUploadCode );
            base.JsonSetEnumerateInteger          ( element, "ResourceType"             , m_ResourceType );
            base.JsonSetString                    ( element, "CourseCode"               , m_strCourseCode );
            base.JsonSetString                    ( element, "TeachingMaterialsCode"    , m_strTeachingMaterialsCode );
            base.JsonSetString                    ( element, "ChapterCode"              , m_strChapterCode );
            base.JsonSetString                    ( element, "MacAddress"               , m_strMacAddress );
            base.JsonSetEnumerateInteger          ( element, "UploadState"              , m_UploadState );
            base.JsonSetString                    ( element, "MakeMan"                  , m_strMakeMan );
            // MakeTime, EditTime and their From and To bounds all go through JsonSetDateTime. A
            // record that never had these set still writes its DateTime.MinValue values.
            base.JsonSetDateTime                  ( element, "MakeTime"                 , m_MakeTime );
            base.JsonSetDateTime                  ( element, "FromMakeTime"             , m_FromMakeTime );
            base.JsonSetDateTime                  ( element, "ToMakeTime"               , m_ToMakeTime );
            base.JsonSetString                    ( element, "EditMan"                  , m_strEditMan );
            base.JsonSetDateTime                  ( element, "EditTime"                 , m_EditTime );
            base.JsonSetDateTime                  ( element, "FromEditTime"             , m_FromEditTime );
            base.JsonSetDateTime                  ( element, "ToEditTime"               , m_ToEditTime );
            base.JsonSetString                    ( element, "Remark"                   , m_strRemark );
            base.JsonSetBooleanType               ( element, "IsDelete"                 , m_IsDelete );
            base.JsonSetBooleanType               ( element, "IsFail"                   , m_IsFail );
        }

        /// <summary>
        /// Reads each key with the helper that matches the type SaveToJsonElement used for it and
        /// writes straight into the fields. Loaded strings are therefore not trimmed, and how a
        /// missing key is handled depends on the base helpers.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strUploadCode               =base.JsonGetString                    ( element, "UploadCode" );
            m_ResourceType                =base.JsonGetEnumerateInteger          ( element, "ResourceType" );
            m_strCourseCode               =base.JsonGetString                    ( element, "CourseCode" );
            m_strTeachingMaterialsCode    =base.JsonGetString                    ( element, "TeachingMaterialsCode" );
            m_strChapterCode              =base.JsonGetString                    ( element, "ChapterCode" );
            m_strMacAddress               =base.JsonGetString                    ( element, "MacAddress" );
            m_UploadState                 =base.JsonGetEnumerateInteger          ( element, "UploadState" );
            m_strMakeMan                  =base.JsonGetString                    ( element, "MakeMan" );
            m_MakeTime                    =base.JsonGetDateTime                  ( element, "MakeTime" );
            m_FromMakeTime                =base.JsonGetDateTime                  ( element, "FromMakeTime" );
            m_ToMakeTime                  =base.JsonGetDateTime                  ( element, "ToMakeTime" );
            m_strEditMan                  =base.JsonGetString                    ( element, "EditMan" );
            m_EditTime                    =base.JsonGetDateTime                  ( element, "EditTime" );
            m_FromEditTime                =base.JsonGetDateTime                  ( element, "FromEditTime" );
            m_ToEditTime                  =base.JsonGetDateTime                  ( element, "ToEditTime" );
            m_strRemark                   =base.JsonGetString                    ( element, "Remark" );
            // The two flags are read last, mirroring their position in SaveToJsonElement. Order is
            // not needed here because lookup is by key, but it keeps the lists easy to compare.
            m_IsDelete                    =base.JsonGetBooleanType               ( element, "IsDelete" );
            m_IsFail                      =base.JsonGetBooleanType               ( element, "IsFail" );
        }
        
        #endregion
    }
}
