/*
 * Holds one file-conversion record: the file's code, name, type, address and state, who converted
 * it and when, whether it succeeded, and two pairs of start/end time bounds. The same sixteen
 * private fields are copied by the copy constructor and Clone, written and read by the binary, XML
 * and Hashtable-based JSON routines, and changed only through the property setters. String setters
 * trim their input, but every load path writes the fields directly, so loaded text is kept as
 * stored. The XML pair depends on position, so XmlSerialize and XmlDeserialize must handle the
 * fields in the same order.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ConvertFile
{
    //文件转换服务数据对象
    [Serializable()]
    public class TBrConvertFile : TBoDatum
    {
        //文件信息
        private string m_strFileCode;      //文件编号
        private string m_strRecCode;       //记录序号
        private string m_strFileName;      //文件名称
        private string m_strFileType;      //文件类型
        private string m_strFileAddress;   //文件地址
        /// <summary>
        /// Starts as CoEnumerateInteger.Unknown in the parameterless constructor; no code in this
        /// class checks it against CoEnumConvertFileState.
        /// </summary>
        private CoEnumerateInteger m_FileState;     //文件状态  枚举类型：CoEnumConvertFileState
        //转换信息
        private string m_strConName;       //转换员名称
        private string m_strConSize;       //转换密级
        private string m_strConAddress;    //转换单位
        private DateTime m_ConStartTime;       //转换开始时间
        /// <summary>
        /// The four From/To fields are stored, copied and serialized like the others, but nothing
        /// in this class compares them with ConStartTime or ConEndTime.
        /// </summary>
        private DateTime m_FromConStartTime;   //转换开始时间查询条件起始值
        private DateTime m_ToConStartTime;     //转换开始时间查询条件结束值
        private DateTime m_ConEndTime;         //转换结束时间
        private DateTime m_FromConEndTime;     //转换结束时间查询条件起始值
        private DateTime m_ToConEndTime;       //转换结束时间查询条件结束值
        /// <summary>
        /// A new object holds the raw value -1 cast into this type, not a value picked from its
        /// members.
        /// </summary>
        private CoBooleanType m_ConValidity;   //转换是否成功
        //构造函数
        public TBrConvertFile()
        {
            // Strings start empty rather than null, so a fresh object can be read, compared or
            // serialized without null checks.
            m_strFileCode = string.Empty;
            m_strRecCode = string.Empty;
            m_strFileName = string.Empty;
            m_strFileType = string.Empty;
            m_strFileAddress = string.Empty;
            m_FileState = CoEnumerateInteger.Unknown;
            m_strConName = string.Empty;
            m_strConSize = string.Empty;
            m_strConAddress = string.Empty;
            // Start and end times start at DateTime.MinValue. The four From/To fields are not set
            // here, but they hold the same value, because default(DateTime) equals
            // DateTime.MinValue.
            m_ConStartTime = DateTime.MinValue;
            m_ConEndTime = DateTime.MinValue;
            // The cast turns the integer -1 into a CoBooleanType value directly, so it need not
            // match any named member.
            m_ConValidity = (CoBooleanType)(-1);
        }
        /// <summary>
        /// Copy constructor used by Clone. It reads every one of the sixteen fields through the
        /// getters, so strings are copied as stored and not trimmed again.
        /// </summary>
        public TBrConvertFile(TBrConvertFile reference)
        {
            // A null reference returns at once. The parameterless constructor is not chained, so
            // the string fields stay null rather than empty, and FileState and ConValidity keep
            // their type defaults.
            if (reference == null) return;

            m_strFileCode = reference.FileCode;
            m_strRecCode = reference.RecCode;
            m_strFileName = reference.FileName;
            m_strFileType = reference.FileType;
            m_strFileAddress = reference.FileAddress;
            m_FileState = reference.FileState;
            m_strConName = reference.ConName;
            m_strConSize = reference.ConSize;
            m_strConAddress = reference.ConAddress;
            m_ConStartTime = reference.ConStartTime;
            m_FromConStartTime = reference.FromConStartTime;
            m_ToConStartTime = reference.ToConStartTime;
            m_ConEndTime = reference.ConEndTime;
            m_FromConEndTime = reference.FromConEndTime;
            m_ToConEndTime = reference.ToConEndTime;
            m_ConValidity = reference.ConValidity;
        }
        /// <summary>
        /// Binary deserialization constructor. Its body assigns nothing, so any field values come
        /// only from the base constructor it calls with the same info and context.
        /// </summary>
        protected TBrConvertFile(SerializationInfo info, StreamingContext context) : base(info, context)
        { }

        //File属性
        //文件编号
        public string FileCode
        {
            get { return m_strFileCode; }
            // Every string setter trims: assigning " A01 " stores "A01". Assigning null throws
            // NullReferenceException, because Trim is called on the value.
            set { m_strFileCode = value.Trim(); ; }
        }
        //记录序号
        public string RecCode
        {
            get { return m_strRecCode; }
            set { m_strRecCode = value.Trim(); ; }
        }
        //文件名称
        public string FileName
        {
            get { return m_strFileName; }
            set { m_strFileName = value.Trim(); ; }
        }
        //文件类型
        public string FileType
        {
            get { return m_strFileType; }
            set { m_strFileType = value.Trim(); ; }
        }
        //文件地址
        public string FileAddress
        {
            get { return m_strFileAddress; }
            set { m_strFileAddress = value.Trim(); ; }
        }
        //文件状态
        public CoEnumerateInteger FileState
        {
            get { return m_FileState; }
            // Stored as given, with no trimming or range check.
            set { m_FileState = value; }
        }

        //Convert属性
        //转换员名称
        public string ConName
        {
            get { return m_strConName; }
            set { m_strConName = value.Trim(); ; }
        }
        //转换密级
        public string ConSize
        {
            get { return m_strConSize; }
            set { m_strConSize = value.Trim(); ; }
        }
        //转换单位
        public string ConAddress
        {
            get { return m_strConAddress; }
            set { m_strConAddress = value.Trim(); ; }
        }
        //转换开始时间
        public DateTime ConStartTime
        {
            get { return m_ConStartTime; }
            // The times are stored unchanged; nothing checks that ConEndTime is later than
            // ConStartTime.
            set { m_ConStartTime = value; }
        }
        //转换开始时间查询条件起始值
        public DateTime FromConStartTime
        {
            get { return m_FromConStartTime; }
            set { m_FromConStartTime = value; }
        }
        //转换开始时间查询条件结束值
        public DateTime ToConStartTime
        {
            get { return m_ToConStartTime; }
            set { m_ToConStartTime = value; }
        }
        //转换结束时间
        public DateTime ConEndTime
        {
            get { return m_ConEndTime; }
            set { m_ConEndTime = value; }
        }
        //转换结束时间查询条件起始值
        public DateTime FromConEndTime
        {
            get { return m_FromConEndTime; }
            set { m_FromConEndTime = value; }
        }
        //转换结束时间查询条件结束值
        public DateTime ToConEndTime
        {
            get { return m_ToConEndTime; }
            set { m_ToConEndTime = value; }
        }
        //转换是否成功
        public CoBooleanType ConValidity
        {
            get { return m_ConValidity; }
            set { m_ConValidity = value; }
        }

        //数据操作方法
        #region 数据操作方法

        //数据反序列化
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Reads the same sixteen keys that Serialize writes. If a key is renamed on only one
            // side, the matching Get call throws SerializationException when it cannot find the
            // key. Values go straight into the fields and skip the setters, so untrimmed strings
            // survive a round trip.
            m_strFileCode = info.GetString("FileCode");
            m_strRecCode = info.GetString("RecCode");
            m_strFileName = info.GetString("FileName");
            m_strFileType = info.GetString("FileType");
            m_strFileAddress = info.GetString("FileAddress");
            // GetValue returns object, so the enum wrapper is asked for by type and then cast
            // back.
            m_FileState = (CoEnumerateInteger)info.GetValue( "FileState", typeof(CoEnumerateInteger) );
            m_strConName = info.GetString("ConName");
            m_strConSize = info.GetString("ConSize");
            m_strConAddress = info.GetString("ConAddress");
            m_ConStartTime = info.GetDateTime("ConStartTime");
            m_FromConStartTime = info.GetDateTime("FromConStartTime");
            m_ToConStartTime = info.GetDateTime("ToConStartTime");
            m_ConEndTime = info.GetDateTime("ConEndTime");
            m_FromConEndTime = info.GetDateTime("FromConEndTime");
            m_ToConEndTime = info.GetDateTime("ToConEndTime");
            m_ConValidity = (CoBooleanType)info.GetValue( "ConValidity", typeof(CoBooleanType) );
        }

        //数据序列化
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // These key names are the contract with Deserialize and with any data already stored,
            // so changing one breaks reading of older streams.
            info.AddValue("FileCode", m_strFileCode, typeof(string));
            info.AddValue("RecCode", m_strRecCode, typeof(string));
            info.AddValue("FileName", m_strFileName, typeof(string));
            info.AddValue("FileType", m_strFileType, typeof(string));
            info.AddValue("FileAddress", m_strFileAddress, typeof(string));
            info.AddValue("FileState", m_FileState, typeof(CoEnumerateInteger) );
            info.AddValue("ConName", m_strConName, typeof(string));
            info.AddValue("ConSize", m_strConSize, typeof(string));
            info.AddValue("ConAddress", m_strConAddress, typeof(string));
            info.AddValue("ConStartTime", m_ConStartTime, typeof(DateTime));
            info.AddValue("FromConStartTime", m_FromConStartTime, typeof(DateTime));
            info.AddValue("ToConStartTime", m_ToConStartTime, typeof(DateTime));
            info.AddValue("ConEndTime", m_ConEndTime, typeof(DateTime));
            info.AddValue("FromConEndTime", m_FromConEndTime, typeof(DateTime));
            info.AddValue("ToConEndTime", m_ToConEndTime, typeof(DateTime));
            info.AddValue("ConValidity", m_ConValidity, typeof(CoBooleanType));
        }

        //XML反串行化
        protected override void XmlDeserialize(XmlReader reader)
        {
            // Each Deserialize call reads the next element from the reader, so fields are matched
            // by position, not by name. XmlSerializer names each string element "string". If the
            // FileName and FileType lines were swapped here but not in XmlSerialize, the two
            // values would be swapped on load with no error.
            XmlSerializer serializer = new XmlSerializer(typeof(string));
            m_strFileCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strRecCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strFileName = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strFileType = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strFileAddress = (string)serializer.Deserialize(reader);
            // The element name for this value comes from the CoEnumerateInteger type, so the
            // reader must now be on that element and not on a string.
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_FileState = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strConName = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strConSize = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strConAddress = (string)serializer.Deserialize(reader);
            // Six DateTime elements follow in a row. They are the same element type, so only their
            // order tells the start, end and bound values apart.
            serializer = new XmlSerializer(typeof(DateTime));
            m_ConStartTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromConStartTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToConStartTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ConEndTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromConEndTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToConEndTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            // ConValidity is read last, matching the last write in XmlSerialize.
            m_ConValidity = (CoBooleanType)serializer.Deserialize(reader);
        }

        //XML串行化
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Writes the sixteen values one after another, in the exact order XmlDeserialize reads
            // them. A field added here must be added in the same place there.
            XmlSerializer serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strFileCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRecCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strFileName);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strFileType);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strFileAddress);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            // The state is written between the file strings and the conversion strings. Moving it
            // changes where the reader expects the enum element.
            serializer.Serialize(writer, m_FileState);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strConName);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strConSize);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strConAddress);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ConStartTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromConStartTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToConStartTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ConEndTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromConEndTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToConEndTime);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            // The last element written; after it the writer is left open for the caller.
            serializer.Serialize(writer, m_ConValidity);
        }

        //复制对象
        public override object Clone()
        {
            // Cloning goes through the copy constructor, so a new field is cloned only if that
            // constructor copies it.
            TBrConvertFile clonedObj = new TBrConvertFile(this);
            return clonedObj;
        }
        /// <summary>
        /// Writes into the Hashtable under the same key names used for binary serialization, using
        /// a typed helper for each field type.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element, "FileCode", m_strFileCode);
            JsonSetString(element, "RecCode", m_strRecCode);
            JsonSetString(element, "FileName", m_strFileName);
            JsonSetString(element, "FileType", m_strFileType);
            JsonSetString(element, "FileAddress", m_strFileAddress);
            JsonSetEnumerateInteger(element, "FileState", m_FileState);
            JsonSetString(element, "ConName", m_strConName);
            JsonSetString(element, "ConSize", m_strConSize);
            JsonSetString(element, "ConAddress", m_strConAddress);
            JsonSetDateTime(element, "ConStartTime", m_ConStartTime);
            JsonSetDateTime(element, "FromConStartTime", m_FromConStartTime);
            JsonSetDateTime(element, "ToConStartTime", m_ToConStartTime);
            JsonSetDateTime(element, "ConEndTime", m_ConEndTime);
            JsonSetDateTime(element, "FromConEndTime", m_FromConEndTime);
            JsonSetDateTime(element, "ToConEndTime", m_ToConEndTime);
            JsonSetBooleanType(element, "ConValidity", m_ConValidity);
        }

        //从JSonElement装载数据
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Reads each key into its field with the typed helper, again skipping the setters, so
            // strings are not trimmed on load.
            m_strFileCode = JsonGetString(element, "FileCode");
            m_strRecCode = JsonGetString(element, "RecCode");
            m_strFileName = JsonGetString(element, "FileName");
            m_strFileType = JsonGetString(element, "FileType");
            m_strFileAddress = JsonGetString(element, "FileAddress");
            m_FileState = JsonGetEnumerateInteger(element, "FileState");
            m_strConName = JsonGetString(element, "ConName");
            m_strConSize = JsonGetString(element, "ConSize");
            m_strConAddress = JsonGetString(element, "ConAddress");
            m_ConStartTime = JsonGetDateTime(element, "ConStartTime");
            m_FromConStartTime = JsonGetDateTime(element, "FromConStartTime");
            m_ToConStartTime = JsonGetDateTime(element, "ToConStartTime");
            m_ConEndTime = JsonGetDateTime(element, "ConEndTime");
            m_FromConEndTime = JsonGetDateTime(element, "FromConEndTime");
            m_ToConEndTime = JsonGetDateTime(element, "ToConEndTime");
            // The keys here must stay in step with SaveToJsonElement, or a saved value will not be
            // found when it is loaded.
            m_ConValidity = JsonGetBooleanType(element, "ConValidity");
        }
        #endregion
    }
}
