/*
 * Holds one CreatAppTemolate record of 17 values: a template code, an app code, two IP strings,
 * three package names, a three-state failure flag, maker and editor names with their times, start
 * and end times for making and editing, and a remark. It moves those values through binary
 * serialization, XML and a JSON hashtable. The string setters trim their input. Every load path
 * (SerializationInfo, XML, JSON) writes the fields directly instead, so loaded values are kept
 * exactly as stored. Adding a field means touching both constructors, its property and all six
 * serialization methods together, with the XML read and write order kept in step.
 */
using System;
using System.Text;
using System.Xml;
using System.Runtime.Serialization;
using System.Collections;

using Newtonsoft.Json;

using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.CreatAppTemolate
{
    /// <summary>
    /// 内容:数据[CreatAppTemolate]对象
    /// </summary>
    [Serializable]
    public class TBrCreatAppTemolate : TBoDatum
    {
        /// <summary>
        /// The parameterless constructor starts every string field as an empty string. After that
        /// they change only through the trimming setters, the copy constructor or the load methods.
        /// </summary>
        private string m_strTemplateCode;         // 编号
        private string m_strAppCode;              // AppCode
        private string m_strEdunetIp;             // edunetIP
        private string m_strIntranetIp;           // IntranetPID
        private string m_strTablePackage;         // TablePackage
        private string m_strViewPackage;          // ViewPackage
        private string m_strStoragePackage;       // StoragePackage
        /// <summary>
        /// A CoBooleanType rather than bool, so the record can carry a third state. The
        /// parameterless constructor starts it at CoBooleanType.Unknown.
        /// </summary>
        private CoBooleanType m_IsFail;           // 是否 失败
        private string m_strMakeMan;              // 制作人
        private DateTime m_MakeTime;              // 制作时间
        /// <summary>
        /// FromMakeTime, ToMakeTime, FromEditTime and ToEditTime are not assigned by the
        /// parameterless constructor. As DateTime structs they still default to DateTime.MinValue,
        /// the same value MakeTime and EditTime are given explicitly.
        /// </summary>
        private DateTime m_FromMakeTime;          // 起始制作时间
        private DateTime m_ToMakeTime;            // 结束制作时间
        private string m_strEditMan;              // 编辑人
        private DateTime m_EditTime;              // 编辑时间
        private DateTime m_FromEditTime;          // 起始编辑时间
        private DateTime m_ToEditTime;            // 结束编辑时间
        private string m_strRemark;               // 备注

        /// <summary>
        /// Gives a new record empty strings, an Unknown flag and DateTime.MinValue times, so each
        /// getter returns a non-null value before any setter runs.
        /// </summary>
        public TBrCreatAppTemolate()
        {
            m_strTemplateCode = string.Empty;
            m_strAppCode = string.Empty;
            m_strEdunetIp = string.Empty;
            m_strIntranetIp = string.Empty;
            m_strTablePackage = string.Empty;
            m_strViewPackage = string.Empty;
            m_strStoragePackage = string.Empty;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }

        /// <summary>
        /// Copies all 17 values through the getters. Strings are immutable and DateTime and
        /// CoBooleanType are value types, so the copy shares nothing that a later change to either
        /// object could alter. Clone relies on this constructor.
        /// </summary>
        public TBrCreatAppTemolate( TBrCreatAppTemolate reference )
        {
            // With a null reference it returns before any assignment, so nothing is copied and no
            // exception is raised.
            if( reference == null )
            	return;

            m_strTemplateCode = reference.TemplateCode;
            m_strAppCode = reference.AppCode;
            m_strEdunetIp = reference.EdunetIp;
            m_strIntranetIp = reference.IntranetIp;
            m_strTablePackage = reference.TablePackage;
            m_strViewPackage = reference.ViewPackage;
            m_strStoragePackage = reference.StoragePackage;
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

        // 反序列化不走构造函数
        protected TBrCreatAppTemolate( SerializationInfo info, StreamingContext context )
            : base( info, context )
        {
        }


        // 属性设置和读取

        /// <summary>
        /// 编码
        /// </summary>
        public string TemplateCode
        {
            get { return( m_strTemplateCode ); }
            // Trim removes leading and trailing whitespace, so " T001 " is stored as "T001".
            // Because Trim is called on the value, assigning null throws NullReferenceException
            // instead of storing null. Every string property in this class follows the same rule.
            set { m_strTemplateCode = value.Trim(); }
        }

        /// <summary>
        /// AppCode
        /// </summary>
        public string AppCode
        {
            get { return( m_strAppCode ); }
            set { m_strAppCode = value.Trim(); }
        }

        /// <summary>
        /// edunetIP
        /// </summary>
        public string EdunetIp
        {
            get { return( m_strEdunetIp ); }
            set { m_strEdunetIp = value.Trim(); }
        }

        /// <summary>
        /// IntranetPID
        /// </summary>
        public string IntranetIp
        {
            get { return( m_strIntranetIp ); }
            set { m_strIntranetIp = value.Trim(); }
        }

        /// <summary>
        /// TablePackage
        /// </summary>
        public string TablePackage
        {
            get { return( m_strTablePackage ); }
            set { m_strTablePackage = value.Trim(); }
        }

        /// <summary>
        /// ViewPackage
        /// </summary>
        public string ViewPackage
        {
            get { return( m_strViewPackage ); }
            set { m_strViewPackage = value.Trim(); }
        }

        /// <summary>
        /// StoragePackage
        /// </summary>
        public string StoragePackage
        {
            get { return( m_strStoragePackage ); }
            set { m_strStoragePackage = value.Trim(); }
        }

        /// <summary>
        /// 是否失败
        /// </summary>
        public CoBooleanType IsFail
        {
            get { return( m_IsFail ); }
            // Stored as given, with no trimming or range check, unlike the string properties.
            set { m_IsFail = value; }
        }

        /// <summary>
        /// 制作人
        /// </summary>
        public string MakeMan
        {
            get { return( m_strMakeMan ); }
            set { m_strMakeMan = value.Trim(); }
        }

        /// <summary>
        /// 制作时间
        /// </summary>
        public DateTime MakeTime
        {
            get { return( m_MakeTime ); }
            // The DateTime setters store the value unchanged. Nothing here checks that a From time
            // is not later than its matching To time, so the pairs are kept as given.
            set { m_MakeTime = value; }
        }

        /// <summary>
        /// 起始制作时间
        /// </summary>
        public DateTime FromMakeTime
        {
            get { return( m_FromMakeTime ); }
            set { m_FromMakeTime = value; }
        }

        /// <summary>
        /// 结束制作时间
        /// </summary>
        public DateTime ToMakeTime
        {
            get { return( m_ToMakeTime ); }
            set { m_ToMakeTime = value; }
        }

        /// <summary>
        /// 编辑人
        /// </summary>
        public string EditMan
        {
            get { return( m_strEditMan ); }
            set { m_strEditMan = value.Trim(); }
        }

        /// <summary>
        /// 编辑时间
        /// </summary>
        public DateTime EditTime
        {
            get { return( m_EditTime ); }
            set { m_EditTime = value; }
        }

        /// <summary>
        /// 起始编辑时间
        /// </summary>
        public DateTime FromEditTime
        {
            get { return( m_FromEditTime ); }
            set { m_FromEditTime = value; }
        }

        /// <summary>
        /// 结束编辑时间
        /// </summary>
        public DateTime ToEditTime
        {
            get { return( m_ToEditTime ); }
            set { m_ToEditTime = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return( m_strRemark ); }
            set { m_strRemark = value.Trim(); }
        }


        // 序列化和反序列化

        protected override void Deserialize( SerializationInfo info, StreamingContext context )
        {
            // Reads each value by the same key that Serialize writes. If a key is renamed on one
            // side only, the lookup for the missing entry throws SerializationException. Lookups
            // are by name, so the order of these lines does not matter, unlike XmlDeserialize.
            // Values go straight into the fields, so no trimming happens on this path.
            m_strTemplateCode = info.GetString( "TemplateCode" );
            m_strAppCode = info.GetString( "AppCode" );
            m_strEdunetIp = info.GetString( "EdunetIp" );
            m_strIntranetIp = info.GetString( "IntranetIp" );
            m_strTablePackage = info.GetString( "TablePackage" );
            m_strViewPackage = info.GetString( "ViewPackage" );
            m_strStoragePackage = info.GetString( "StoragePackage" );
            // SerializationInfo has no typed getter for a custom enum, so the flag is fetched with
            // GetValue and its type and then cast back.
            m_IsFail = ( CoBooleanType )info.GetValue( "IsFail", typeof( CoBooleanType ) );
            m_strMakeMan = info.GetString( "MakeMan" );
            m_MakeTime = info.GetDateTime( "MakeTime" );
            m_FromMakeTime = info.GetDateTime( "FromMakeTime" );
            m_ToMakeTime = info.GetDateTime( "ToMakeTime" );
            m_strEditMan = info.GetString( "EditMan" );
            m_EditTime = info.GetDateTime( "EditTime" );
            m_FromEditTime = info.GetDateTime( "FromEditTime" );
            m_ToEditTime = info.GetDateTime( "ToEditTime" );
            m_strRemark = info.GetString( "Remark" );
        }

        /// <summary>
        /// Writes all 17 fields under the key names Deserialize and LoadFromJsonElement read. Each
        /// value is given its declared type explicitly, which matches the typeof passed back in
        /// Deserialize for the flag.
        /// </summary>
        protected override void Serialize( SerializationInfo info, StreamingContext context )
        {
            info.AddValue( "TemplateCode", m_strTemplateCode, typeof( string ) );
            info.AddValue( "AppCode", m_strAppCode, typeof( string ) );
            info.AddValue( "EdunetIp", m_strEdunetIp, typeof( string ) );
            info.AddValue( "IntranetIp", m_strIntranetIp, typeof( string ) );
            info.AddValue( "TablePackage", m_strTablePackage, typeof( string ) );
            info.AddValue( "ViewPackage", m_strViewPackage, typeof( string ) );
            info.AddValue( "StoragePackage", m_strStoragePackage, typeof( string ) );
            info.AddValue( "IsFail", m_IsFail, typeof( CoBooleanType ) );
            info.AddValue( "MakeMan", m_strMakeMan, typeof( string ) );
            info.AddValue( "MakeTime", m_MakeTime, typeof( DateTime ) );
            info.AddValue( "FromMakeTime", m_FromMakeTime, typeof( DateTime ) );
            info.AddValue( "ToMakeTime", m_ToMakeTime, typeof( DateTime ) );
            info.AddValue( "EditMan", m_strEditMan, typeof( string ) );
            info.AddValue( "EditTime", m_EditTime, typeof( DateTime ) );
            info.AddValue( "FromEditTime", m_FromEditTime, typeof( DateTime ) );
            info.AddValue( "ToEditTime", m_ToEditTime, typeof( DateTime ) );
            info.AddValue( "Remark", m_strRemark, typeof( string ) );
        }

        /// <summary>
        /// Reads 17 consecutive XML elements, one per field, in exactly the order XmlSerialize
        /// writes them. Nothing in the stream names the field, so position alone decides where a
        /// value lands. A fresh XmlSerializer is built for each field's type. A string serializer
        /// expects a string element and a DateTime serializer a dateTime element, so reading one
        /// where the other was written throws InvalidOperationException. Two swapped string fields
        /// would load silently into each other's places.
        /// </summary>
        protected override void XmlDeserialize( System.Xml.XmlReader reader )
        {
            System.Xml.Serialization.XmlSerializer xmlser;

            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            m_strTemplateCode = ( string )xmlser.Deserialize( reader );
            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            m_strAppCode = ( string )xmlser.Deserialize( reader );
            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            m_strEdunetIp = ( string )xmlser.Deserialize( reader );
            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            m_strIntranetIp = ( string )xmlser.Deserialize( reader );
            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            m_strTablePackage = ( string )xmlser.Deserialize( reader );
            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            m_strViewPackage = ( string )xmlser.Deserialize( reader );
            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            m_strStoragePackage = ( string )xmlser.Deserialize( reader );
            // The flag element is the eighth in the sequence, between StoragePackage and MakeMan.
            // The same position is used in XmlSerialize.
            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( CoBooleanType ) );
            m_IsFail = ( CoBooleanType )xmlser.Deserialize( reader );
            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            m_strMakeMan = ( string )xmlser.Deserialize( reader );
            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
            m_MakeTime = ( DateTime )xmlser.Deserialize( reader );
            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
            m_FromMakeTime = ( DateTime )xmlser.Deserialize( reader );
            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
            m_ToMakeTime = ( DateTime )xmlser.Deserialize( reader );
            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            m_strEditMan = ( string )xmlser.Deserialize( reader );
            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
            m_EditTime = ( DateTime )xmlser.Deserialize( reader );
            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
            m_FromEditTime = ( DateTime )xmlser.Deserialize( reader );
            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
            m_ToEditTime = ( DateTime )xmlser.Deserialize( reader );
            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            m_strRemark = ( string )xmlser.Deserialize( reader );
        }

        /// <summary>
        /// Writes each field as its own XML element in a fixed sequence. This order is the only
        /// contract with XmlDeserialize, so inserting, removing or moving a field here needs the
        /// same change there.
        /// </summary>
        protected override void XmlSerialize( System.Xml.XmlWriter writer )
        {
            System.Xml.Serialization.XmlSerializer xmlser;
            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            xmlser.Serialize( writer, m_strTemplateCode );
            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            xmlser.Serialize( writer, m_strAppCode );
            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            xmlser.Serialize( writer, m_strEdunetIp );
            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            xmlser.Serialize( writer, m_strIntranetIp );
            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            xmlser.Serialize( writer, m_strTablePackage );
            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            xmlser.Serialize( writer, m_strViewPackage );
            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            xmlser.Serialize( writer, m_strStoragePackage );
            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( CoBooleanType ) );
            xmlser.Serialize( writer, m_IsFail );
            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            xmlser.Serialize( writer, m_strMakeMan );
            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
            xmlser.Serialize( writer, m_MakeTime );
            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
            xmlser.Serialize( writer, m_FromMakeTime );
            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
            xmlser.Serialize( writer, m_ToMakeTime );
            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            xmlser.Serialize( writer, m_strEditMan );
            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
            xmlser.Serialize( writer, m_EditTime );
            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
            xmlser.Serialize( writer, m_FromEditTime );
            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
            xmlser.Serialize( writer, m_ToEditTime );
            xmlser = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            xmlser.Serialize( writer, m_strRemark );
        }

        /// <summary>
        /// 克隆一个新的对象
        /// </summary>
        /// <returns>新的类实例</returns>
        public override object Clone()
        {
            // The clone goes through the copy constructor, so it gets its own copies of all 17
            // values.
            return ( new TBrCreatAppTemolate( this ) );
        }

        /// <summary>
        /// Uses the same key names as Serialize, so the JSON form and the binary form of a record
        /// agree on naming. Each value is passed through a type-specific helper: strings, the
        /// three-state flag and DateTime each have their own.
        /// </summary>
        protected override void SaveToJsonElement( Hashtable element )
        {
            JsonSetString( element, "TemplateCode", m_strTemplateCode );
            JsonSetString( element, "AppCode", m_strAppCode );
            JsonSetString( element, "EdunetIp", m_strEdunetIp );
            JsonSetString( element, "IntranetIp", m_strIntranetIp );
            JsonSetString( element, "TablePackage", m_strTablePackage );
            JsonSetString( element, "ViewPackage", m_strViewPackage );
            JsonSetString( element, "StoragePackage", m_strStoragePackage );
            // The flag goes through its own helper for CoBooleanType rather than the string or
            // DateTime ones.
            JsonSetBooleanType( element, "IsFail", m_IsFail );
            JsonSetString( element, "MakeMan", m_strMakeMan );
            JsonSetDateTime( element, "MakeTime", m_MakeTime );
            JsonSetDateTime( element, "FromMakeTime", m_FromMakeTime );
            JsonSetDateTime( element, "ToMakeTime", m_ToMakeTime );
            JsonSetString( element, "EditMan", m_strEditMan );
            JsonSetDateTime( element, "EditTime", m_EditTime );
            JsonSetDateTime( element, "FromEditTime", m_FromEditTime );
            JsonSetDateTime( element, "ToEditTime", m_ToEditTime );
            JsonSetString( element, "Remark", m_strRemark );
        }

        /// <summary>
        /// Reads back the keys SaveToJsonElement writes, using the matching typed helper for each.
        /// Like the other load paths, it assigns fields directly and bypasses the trimming setters.
        /// JSON text that is changed by hand keeps any surrounding whitespace.
        /// </summary>
        protected override void LoadFromJsonElement( Hashtable element )
        {
            m_strTemplateCode = JsonGetString( element, "TemplateCode" );
            m_strAppCode = JsonGetString( element, "AppCode" );
            m_strEdunetIp = JsonGetString( element, "EdunetIp" );
            m_strIntranetIp = JsonGetString( element, "IntranetIp" );
            m_strTablePackage = JsonGetString( element, "TablePackage" );
            m_strViewPackage = JsonGetString( element, "ViewPackage" );
            m_strStoragePackage = JsonGetString( element, "StoragePackage" );
            m_IsFail = JsonGetBooleanType( element, "IsFail" );
            m_strMakeMan = JsonGetString( element, "MakeMan" );
            m_MakeTime = JsonGetDateTime( element, "MakeTime" );
            m_FromMakeTime = JsonGetDateTime( element, "FromMakeTime" );
            m_ToMakeTime = JsonGetDateTime( element, "ToMakeTime" );
            m_strEditMan = JsonGetString( element, "EditMan" );
            m_EditTime = JsonGetDateTime( element, "EditTime" );
            m_FromEditTime = JsonGetDateTime( element, "FromEditTime" );
            m_ToEditTime = JsonGetDateTime( element, "ToEditTime" );
            m_strRemark = JsonGetString( element, "Remark" );
        }

    }
}
