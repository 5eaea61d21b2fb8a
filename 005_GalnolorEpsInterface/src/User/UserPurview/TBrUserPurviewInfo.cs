/*
 * Defines a user purview record and three helper types around it: a sort entry pairing a
 * BrUserPurviewInfoField with a BoOrderEnum direction, a field list of BrUserPurviewInfoField, and
 * a field list of BrUserManageUnitField. The record holds six strings, one CoEnumerateInteger and
 * one int. It moves them through four channels: the copy constructor, binary SerializationInfo,
 * sequential XML and a JSON Hashtable. Each channel writes and reads the same eight values under
 * the same names or in the same order, so adding a value means changing every channel. Only the
 * property setters trim strings; every load path assigns the backing fields directly.
 */
using System;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.User.UserPurview
{
    /// <summary>
    /// Sort entry for purview queries: one BrUserPurviewInfoField plus a BoOrderEnum direction,
    /// both kept in inherited OrderField and OrderType properties.
    /// </summary>
    public class TBrUserPurviewInfoOrder : TBoFieldOrder<BrUserPurviewInfoField>
    {
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public TBrUserPurviewInfoOrder()
            : base()
        {

        }

        /// <summary>
        /// 基本的构造函数
        /// </summary>
        public TBrUserPurviewInfoOrder( BrUserPurviewInfoField field, BoOrderEnum order )
        {
            // This constructor has no initializer, so the base parameterless constructor runs
            // before field and direction are set.
            OrderField = field;
            OrderType = order;
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        public TBrUserPurviewInfoOrder( TBrUserPurviewInfoOrder reference )
            : this()
        {
            // A null reference leaves the entry as the default constructor left it.
            if( reference != null )
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 对象 序列化的构造函数
        /// </summary>
        protected TBrUserPurviewInfoOrder( SerializationInfo info, StreamingContext context )
            : base( info, context )
        {

        }

        /// <summary>
        /// 生成当前对象的克隆并作为新对象返回
        /// </summary>
        public override object Clone()
        {
            // Clone copies field and direction into a fresh entry through the copy constructor.
            return new TBrUserPurviewInfoOrder( this );
        }
    }

    /// <summary>
    /// List of BrUserPurviewInfoField values, built from an array or copied from another list.
    /// </summary>
    public class TBrUserPurviewInfoFields : TBoFields<BrUserPurviewInfoField>
    {        
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public TBrUserPurviewInfoFields()
            : base()
        {

        }

        /// <summary>
        /// 基本构造函数
        /// </summary>
        /// <param name="fields">要生成的属性类型数组</param>
        public TBrUserPurviewInfoFields( params BrUserPurviewInfoField[] fields )
            : this()
        {
            if( fields != null )
            {
                for( int i = 0; i < fields.Length; i++ )
                {
                    // Values go to Add in array order exactly as given, with no filtering of
                    // repeats; a null array leaves the list empty.
                    Add( fields[i] );
                }
            }
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">用于拷贝的引用</param>
        /// <remarks>该函数的行为基于 CoCommon.TCoExchangeable.MakeCopyTo(object reference) 函数的实现</remarks>
        public TBrUserPurviewInfoFields( TBrUserPurviewInfoFields reference )
            : this()
        {
            if( reference != null )
            {
                for( int i = 0; i < reference.Count; i++ )
                {
                    // Elements are added directly rather than cloned, in the source's order; a
                    // null reference gives an empty list.
                    Add( reference[i] );
                }
            }
        }

        /// <summary>
        /// 对象序列化函数
        /// </summary>
        protected TBrUserPurviewInfoFields( SerializationInfo info, StreamingContext context )
            : base( info, context )
        {

        }

        /// <summary>
        /// 生成当前对象的克隆并作为新对象返回
        /// </summary>
        public override object Clone()
        {
            return new TBrUserPurviewInfoFields( this );
        }
    }

    /// <summary>
    /// The binary path goes through the protected SerializationInfo constructor and the
    /// Serialize/Deserialize overrides below, which share the same eight key names.
    /// </summary>
    [Serializable]
    public class TBrUserPurviewInfo : TBoDatum
    {
        private string m_strUserId; //用户账号
        /// <summary>
        /// 用户账号
        /// </summary>
        public string UserId
        {
            get { return m_strUserId; }
            // The setter trims surrounding whitespace, so " u01 " is stored as "u01". Trim is
            // called on the value itself, so the value must not be null.
            set { m_strUserId = value.Trim(); }
        }

        private string m_strPurviewCode; //用户机构权限
        /// <summary>
        /// 用户机构权限
        /// </summary>
        public string PurviewCode
        {
            get { return m_strPurviewCode; }
            // Same trimming rule as UserId: "A1 " is stored as "A1".
            set { m_strPurviewCode = value.Trim(); }
        }

        private CoEnumerateInteger m_PropertyType; //用户属性类型
        /// <summary>
        /// 用户属性类型
        /// </summary>
        public CoEnumerateInteger PropertyType
        {
            get { return m_PropertyType; }
            // Enum values are stored as given, with no normalisation.
            set { m_PropertyType = value; }
        }

        private string m_strPropertyValue; //用户属性值
        /// <summary>
        /// 用户属性值
        /// </summary>
        public string PropertyValue
        {
            get { return m_strPropertyValue; }
            set { m_strPropertyValue = value.Trim(); }
        }

        private string m_strUniqueNo; //机构号
        /// <summary>
        /// 机构号
        /// </summary>
        public string UniqueNo
        {
            get { return m_strUniqueNo; }
            set { m_strUniqueNo = value.Trim(); }
        }

        /// <summary>
        /// Held as one string; this class does not split or check it, only trims it on set.
        /// </summary>
        private string m_strQueryUserIds; //机构用户列表
        /// <summary>
        /// 机构用户列表
        /// </summary>
        public string QueryUserIds
        {
            get { return m_strQueryUserIds; }
            set { m_strQueryUserIds = value.Trim(); }
        }

        private string m_strQueryUnitCodes; //机构列表
        /// <summary>
        /// 机构列表
        /// </summary>
        public string QueryUnitCodes
        {
            get { return m_strQueryUnitCodes; }
            set { m_strQueryUnitCodes = value.Trim(); }
        }
        /// <summary>
        /// Plain int with no trimming or range check; the default constructor starts it at
        /// int.MinValue rather than 0.
        /// </summary>
        private int m_nQueryDistinct;

        public int QueryDistinct
        {
            get
            {
                return this.m_nQueryDistinct;
            }
            set
            {
                this.m_nQueryDistinct = value;
            }
        }
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public TBrUserPurviewInfo()
            : base()
        {
            // Strings start empty rather than null, so the getters return "" on a fresh record.
            m_strUserId = string.Empty; //用户账号
            m_strPurviewCode = string.Empty; //用户机构权限
            m_PropertyType = CoEnumerateInteger.Unknown; //用户属性类型
            m_strPropertyValue = string.Empty; //用户属性值
            m_strUniqueNo = string.Empty; //机构号
            m_strQueryUserIds = string.Empty; //机构用户列表
            m_strQueryUnitCodes = string.Empty; //机构列表
            m_nQueryDistinct = int.MinValue;

        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">用于拷贝的引用</param>
        /// <remarks>该函数的行为基于 CoCommon.TCoExchangeable.MakeCopyTo(object reference) 函数的实现</remarks>
        public TBrUserPurviewInfo( TBrUserPurviewInfo reference )
            : base()
        {
            // This constructor chains to base() rather than this(), so the parameterless defaults
            // do not run. A null reference returns with the fields at their language defaults, for
            // example null strings and 0 for QueryDistinct.
            if( reference == null )
                return;

            // Values are read through the getters and written straight to the fields, so they are
            // not trimmed again. Strings are immutable, so sharing them with the source does not
            // let a later assignment on one record change the other.
            m_strUserId = reference.UserId;
            m_strPurviewCode = reference.PurviewCode;
            m_PropertyType = reference.PropertyType;
            m_strPropertyValue = reference.PropertyValue;
            m_strUniqueNo = reference.UniqueNo;
            m_strQueryUserIds = reference.QueryUserIds;
            m_strQueryUnitCodes = reference.QueryUnitCodes;
            m_nQueryDistinct = reference.QueryDistinct;
        }

        /// <summary>
        /// 对象序列化函数
        /// </summary>
        protected TBrUserPurviewInfo( SerializationInfo info, StreamingContext context )
            : base( info, context )
        {
            // Restores the same eight keys that Serialize writes, and the names must stay
            // identical. SerializationInfo throws if a key such as "QueryDistinct" is absent from
            // the stream.
            m_strUserId = info.GetString( "UserId" ); //用户账号
            m_strPurviewCode = info.GetString( "PurviewCode" ); //用户机构权限
            m_PropertyType = (CoEnumerateInteger)info.GetValue( "PropertyType", typeof( CoEnumerateInteger ) ); //用户属性类型
            m_strPropertyValue = info.GetString( "PropertyValue" ); //用户属性值
            m_strUniqueNo = info.GetString( "UniqueNo" ); //机构号
            m_strQueryUserIds = info.GetString( "QueryUserIds" ); //机构用户列表
            m_strQueryUnitCodes = info.GetString( "QueryUnitCodes" ); //机构列表
            m_nQueryDistinct = info.GetInt32("QueryDistinct");
        }

        /// <summary>
        /// 保存为 Binary 形式(对象序列化函数)
        /// </summary>
        protected override void Deserialize( SerializationInfo info, StreamingContext context )
        {
            // Mirrors the protected constructor key for key. Values are assigned to the fields
            // directly, so loaded strings keep any whitespace and are not trimmed.
            m_strUserId = info.GetString( "UserId" ); //用户账号
            m_strPurviewCode = info.GetString( "PurviewCode" ); //用户机构权限
            m_PropertyType = (CoEnumerateInteger)info.GetValue( "PropertyType", typeof( CoEnumerateInteger ) ); //用户属性类型
            m_strPropertyValue = info.GetString( "PropertyValue" ); //用户属性值
            m_strUniqueNo = info.GetString( "UniqueNo" ); //机构号
            m_strQueryUserIds = info.GetString( "QueryUserIds" ); //机构用户列表
            m_strQueryUnitCodes = info.GetString( "QueryUnitCodes" ); //机构列表
            m_nQueryDistinct = info.GetInt32("QueryDistinct");
        }

        /// <summary>
        /// 根据 Binary 形式保存 (对象属性截取函数)
        /// </summary>
        protected override void Serialize( SerializationInfo info, StreamingContext context )
        {
            // Writes each value under a fixed name with its declared type; these names are what
            // Deserialize and the protected constructor read back.
            info.AddValue( "UserId", m_strUserId, typeof( string ) ); //用户账号
            info.AddValue( "PurviewCode", m_strPurviewCode, typeof( string ) ); //用户机构权限
            info.AddValue( "PropertyType", m_PropertyType, typeof( CoEnumerateInteger ) ); //用户属性类型
            info.AddValue( "PropertyValue", m_strPropertyValue, typeof( string ) ); //用户属性值
            info.AddValue( "UniqueNo", m_strUniqueNo, typeof( string ) ); //机构号
            info.AddValue( "QueryUserIds", m_strQueryUserIds, typeof( string ) ); //机构用户列表
            info.AddValue( "QueryUnitCodes", m_strQueryUnitCodes, typeof( string ) ); //机构列表
            info.AddValue("QueryDistinct", m_nQueryDistinct, typeof(int));
        }

        /// <summary>
        /// 保存为 Xml 形式 （对象反序列化函数）
        /// </summary>
        protected override void XmlDeserialize( XmlReader reader )
        {
            // Reads values one after another in the exact order XmlSerialize wrote them: UserId,
            // PurviewCode, the enum third, four more strings, and the int last. Reordering either
            // method breaks the other.
            XmlSerializer serializer = new XmlSerializer( typeof( string ) );
            m_strUserId = (string)serializer.Deserialize( reader ); //用户账号

            serializer = new XmlSerializer( typeof( string ) );
            m_strPurviewCode = (string)serializer.Deserialize( reader ); //用户机构权限

            serializer = new XmlSerializer( typeof( CoEnumerateInteger ) );
            m_PropertyType = (CoEnumerateInteger)serializer.Deserialize( reader ); //用户属性类型

            serializer = new XmlSerializer( typeof( string ) );
            m_strPropertyValue = (string)serializer.Deserialize( reader ); //用户属性值

            serializer = new XmlSerializer( typeof( string ) );
            m_strUniqueNo = (string)serializer.Deserialize( reader ); //机构号

            serializer = new XmlSerializer( typeof( string ) );
            m_strQueryUserIds = (string)serializer.Deserialize( reader ); //机构用户列表

            serializer = new XmlSerializer( typeof( string ) );
            m_strQueryUnitCodes = (string)serializer.Deserialize( reader ); //机构列表

            serializer = new XmlSerializer(typeof(int));
            m_nQueryDistinct = (int)serializer.Deserialize(reader);
        }

        /// <summary>
        /// 保存为 Xml 形式（对象序列化函数）
        /// </summary>
        protected override void XmlSerialize( XmlWriter writer )
        {
            // Writes the values as consecutive elements, each named after its type rather than its
            // property. Only their position tells the six strings apart on read, and a new
            // XmlSerializer is built for every value.
            XmlSerializer serializer = new XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strUserId ); //用户账号

            serializer = new XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strPurviewCode ); //用户机构权限

            serializer = new XmlSerializer( typeof( CoEnumerateInteger ) );
            serializer.Serialize( writer, m_PropertyType ); //用户属性类型

            serializer = new XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strPropertyValue ); //用户属性值

            serializer = new XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strUniqueNo ); //机构号

            serializer = new XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strQueryUserIds ); //机构用户列表

            serializer = new XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strQueryUnitCodes ); //机构列表

            serializer = new XmlSerializer(typeof(int));
            serializer.Serialize(writer, m_nQueryDistinct);
        }

        /// <summary>
        /// 生成当前对象的克隆并作为新对象返回
        /// </summary>
        public override object Clone()
        {
            // The new record holds the same eight values, copied through the copy constructor.
            return new TBrUserPurviewInfo( this );
        }

        /// <summary>
        /// 保存为 Json 形式（对象序列化函数） 
        /// </summary>
        protected override void SaveToJsonElement( Hashtable element )
        {
            // Stores each value in the Hashtable under the same key names used by binary
            // serialization; the enum and the int go through their own typed helpers.
            JsonSetString( element, "UserId", m_strUserId );
            JsonSetString( element, "PurviewCode", m_strPurviewCode );
            JsonSetEnumerateInteger( element, "PropertyType", m_PropertyType );
            JsonSetString( element, "PropertyValue", m_strPropertyValue );
            JsonSetString( element, "UniqueNo", m_strUniqueNo );
            JsonSetString( element, "QueryUserIds", m_strQueryUserIds );
            JsonSetString( element, "QueryUnitCodes", m_strQueryUnitCodes );
            JsonSetInteger(element, "QueryDistinct", m_nQueryDistinct);
        }

        /// <summary>
        /// 保存为 Json 形式（对象反序列化函数）
        /// </summary>
        protected override void LoadFromJsonElement( Hashtable element )
        {
            // Reads back the keys SaveToJsonElement wrote, assigning fields directly so no
            // trimming is applied.
            m_strUserId = JsonGetString( element, "UserId" );
            m_strPurviewCode = JsonGetString( element, "PurviewCode" );
            m_PropertyType = JsonGetEnumerateInteger( element, "PropertyType" );
            m_strPropertyValue = JsonGetString( element, "PropertyValue" );
            m_strUniqueNo = JsonGetString( element, "UniqueNo" );
            m_strQueryUserIds = JsonGetString( element, "QueryUserIds" );
            m_strQueryUnitCodes = JsonGetString( element, "QueryUnitCodes" );
            m_nQueryDistinct = JsonGetInteger(element, "QueryDistinct");
        }
    }

    /// <summary>
    /// List of BrUserManageUnitField values with the same construction and copy rules as the
    /// purview field list above.
    /// </summary>
    public class TBrUserManageUnitFields : TBoFields<BrUserManageUnitField>
    {       
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public TBrUserManageUnitFields()
            : base()
        {

        }

        /// <summary>
        /// 基本构造函数
        /// </summary>
        /// <param name="fields">要生成的属性类型数组</param>
        public TBrUserManageUnitFields( params BrUserManageUnitField[] fields )
            : this()
        {
            if( fields != null )
            {
                for( int i = 0; i < fields.Length; i++ )
                {
                    // Added in array order; a null array leaves the list empty.
                    Add( fields[i] );
                }
            }
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">用于拷贝的引用</param>
        /// <remarks>该函数的行为基于 CoCommon.TCoExchangeable.MakeCopyTo(object reference) 函数的实现</remarks>
        public TBrUserManageUnitFields( TBrUserManageUnitFields reference )
            : this()
        {
            if( reference != null )
            {
                for( int i = 0; i < reference.Count; i++ )
                {
                    // Copied element by element without cloning, keeping the source's order.
                    Add( reference[i] );
                }
            }
        }

        /// <summary>
        /// 对象序列化函数
        /// </summary>
        protected TBrUserManageUnitFields( SerializationInfo info, StreamingContext context )
            : base( info, context )
        {

        }

        /// <summary>
        /// 生成当前对象的克隆并作为新对象返回
        /// </summary>
        public override object Clone()
        {
            // Clone yields a new list holding the same elements.
            return new TBrUserManageUnitFields( this );
        }
    }
}
