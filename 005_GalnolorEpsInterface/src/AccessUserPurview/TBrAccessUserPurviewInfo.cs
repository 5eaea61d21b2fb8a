/*
 * Holds one access permission record for a user: a user code, a permission code, a property type,
 * a property value and a unique number, carried on the TBoDatum base. The same five fields move
 * through several paths that must stay in step: the copy constructor behind Clone,
 * SerializationInfo through the deserialization constructor with Deserialize and Serialize, XML
 * through XmlSerialize and XmlDeserialize, and Hashtable-based JSON through SaveToJsonElement and
 * LoadFromJsonElement. The string setters trim their input, but each load path assigns the fields
 * directly without trimming. Adding a field means updating every path with the same key name and
 * position.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Newtonsoft.Json;

namespace Galnolor.EpsInterface.AccessUserPurview
{
	/// <summary>
	/// 用户访问的权限信息类
	/// </summary>
	[Serializable]
	public class TBrAccessUserPurviewInfo : TBoDatum
	{                
		#region 构造函数        
		/// <summary>
      /// 默认的构造函数
      /// </summary>      
		public TBrAccessUserPurviewInfo() : base()
      {
         // The strings start empty rather than null, so the getters and serialize paths have a
         // value before anything is assigned. The property type starts as Unknown.
         m_strUserCode = string.Empty; 
			m_strPurviewCode = string.Empty; 
			m_PropertyType = CoEnumerateInteger.Unknown; 
			m_strPropertyValue = string.Empty; 
			m_strUniqueNo = string.Empty; 
      }

      /// <summary>
      /// 引用类型的数据的浅拷贝构造函数 
      /// </summary>      
      /// <param name="reference">TBrAccessUserPurviewInfo的引用</param>
		public TBrAccessUserPurviewInfo( TBrAccessUserPurviewInfo reference )
      {
			// With a null reference, every field of this class keeps its language default, which
			// is null for the strings, not empty. This constructor does not run the assignments in
			// the default constructor's body.
			if ( reference == null )
			   return ;
			// The values come from the public getters, so they are copied as already stored, with
			// no second trim.
			m_strUserCode = reference.UserCode ;
			m_strPurviewCode = reference.PurviewCode ;
			m_PropertyType = reference.PropertyType ;
			m_strPropertyValue = reference.PropertyValue ;
			m_strUniqueNo = reference.UniqueNo ;
      }

      /// <summary>
      /// 反序列化构造函数
      /// </summary>      
      /// <param name="info">序列化数据存放的地方</param>
      /// <param name="context">序列化环境</param>
		protected TBrAccessUserPurviewInfo( SerializationInfo info , StreamingContext context ) : base( info , context )
      {
         // The keys read here must match those written in Serialize; SerializationInfo throws
         // SerializationException for a missing key. Values are assigned directly, so untrimmed
         // stored text stays untrimmed.
         m_strUserCode = info.GetString( "UserCode" ); 
			m_strPurviewCode = info.GetString( "PurviewCode" ); 
			// GetValue returns object, so the cast restores the stored CoEnumerateInteger type.
			m_PropertyType = ( CoEnumerateInteger ) info.GetValue( "PropertyType" , typeof ( CoEnumerateInteger ) ); 
			m_strPropertyValue = info.GetString( "PropertyValue" ); 
			m_strUniqueNo = info.GetString( "UniqueNo" ); 
      }
		#endregion
        
		#region 属性
      /// <summary>
      /// 用户编号属性
      /// </summary>
		public string UserCode
      {
         get
         {
            return m_strUserCode ;
         }
         set
         {
            // Trim removes leading and trailing whitespace, so "  U01 " is stored as "U01". A null
            // value throws NullReferenceException here.
            m_strUserCode = value.Trim() ;
         }
      }
      
      /// <summary>
      /// 权限编号属性
      /// </summary>
		public string PurviewCode
      {
         get
         {
            return m_strPurviewCode ;
         }
         set
         {
            m_strPurviewCode = value.Trim() ;
         }
      }
      
      /// <summary>
      /// 属性类型属性
      /// </summary>
		public CoEnumerateInteger PropertyType
      {
         get
         {
            return m_PropertyType ;
         }
         set
         {
            // The value is stored as given, with no trimming or range check.
            m_PropertyType = value ;
         }
      }
      
      /// <summary>
      /// 属性值属性
      /// </summary>
		public string PropertyValue
      {
         get
         {
            return m_strPropertyValue ;
         }
         set
         {
            // This follows the same trimming rule as the other string setters. A value of "\tA
            // B\n" is stored as "A B", keeping the inner space.
            m_strPropertyValue = value.Trim() ;
         }
      }
      
      /// <summary>
      /// 唯一性编号属性
      /// </summary>
		public string UniqueNo
      {
         get
         {
            return m_strUniqueNo ;
         }
         set
         {
            m_strUniqueNo = value.Trim() ;
         }
      }
		#endregion

		#region 序列化
      /// <summary>
      /// 强类型反序列化
      /// </summary>      
      /// <param name="info">序列化数据存放的地方</param>
      /// <param name="context">序列化环境</param>
		protected override void Deserialize( SerializationInfo info , StreamingContext context )
      {
			// This reads the same five keys as the deserialization constructor, so the two must
			// stay identical when a field is added or renamed.
			m_strUserCode = info.GetString ( "UserCode" ) ;
			m_strPurviewCode = info.GetString ( "PurviewCode" ) ;
			m_PropertyType = ( CoEnumerateInteger ) info.GetValue ( "PropertyType" , typeof ( CoEnumerateInteger ) ) ;
			m_strPropertyValue = info.GetString ( "PropertyValue" ) ;
			m_strUniqueNo = info.GetString ( "UniqueNo" ) ;
      }

      /// <summary>
      /// 强类型序列化
      /// </summary>      
      /// <param name="info">序列化数据存放的地方</param>
      /// <param name="context">序列化环境</param>
      protected override void Serialize( SerializationInfo info , StreamingContext context )
      {
			// Each key added here is read back under the same name by Deserialize and the
			// deserialization constructor. SerializationInfo throws if the same key is added
			// twice.
			info.AddValue ( "UserCode" , m_strUserCode , typeof ( System.String ) ) ;
			info.AddValue ( "PurviewCode" , m_strPurviewCode , typeof ( System.String ) ) ;
			info.AddValue ( "PropertyType" , m_PropertyType , typeof ( CoEnumerateInteger ) ) ;
			info.AddValue ( "PropertyValue" , m_strPropertyValue , typeof ( System.String ) ) ;
			info.AddValue ( "UniqueNo" , m_strUniqueNo , typeof ( System.String ) ) ;
      }
      
      /// <summary>
      /// XML反序列化
      /// </summary>      
      /// <param name="reader">XmlReader对象</param>
		protected override void XmlDeserialize( XmlReader reader )
      {
			// The reader must sit at the first of five consecutive elements written by
			// XmlSerialize, because each Deserialize call consumes one element in order. Swapping
			// two steps would put a value into the wrong field or fail on the CoEnumerateInteger
			// read.
			XmlSerializer serializer = null ;

			// Each XmlSerializer is bound to the one type it reads, so a serializer for that
			// value's type is created before each read.
			serializer = new XmlSerializer ( typeof ( System.String ) ) ;
			m_strUserCode = ( System.String ) serializer.Deserialize ( reader ) ;

			serializer = new XmlSerializer ( typeof ( System.String ) ) ;
			m_strPurviewCode = ( System.String ) serializer.Deserialize ( reader ) ;

			serializer = new XmlSerializer ( typeof ( CoEnumerateInteger ) ) ;
			m_PropertyType = ( CoEnumerateInteger ) serializer.Deserialize ( reader ) ;

			serializer = new XmlSerializer ( typeof ( System.String ) ) ;
			m_strPropertyValue = ( System.String ) serializer.Deserialize ( reader ) ;

			serializer = new XmlSerializer ( typeof ( System.String ) ) ;
			m_strUniqueNo = ( System.String ) serializer.Deserialize ( reader ) ;
         
      }
      
      /// <summary>
      /// XML序列化
      /// </summary>      
      /// <param name="writer">XmlWriter对象</param>
		protected override void XmlSerialize( XmlWriter writer )
      {
			// The five values are written as consecutive elements in the exact order that
			// XmlDeserialize reads them back.
			XmlSerializer serializer = null ;

			serializer = new XmlSerializer ( typeof ( System.String ) ) ;
			serializer.Serialize ( writer , m_strUserCode ) ;

			serializer = new XmlSerializer ( typeof ( System.String ) ) ;
			serializer.Serialize ( writer , m_strPurviewCode ) ;

			serializer = new XmlSerializer ( typeof ( CoEnumerateInteger ) ) ;
			serializer.Serialize ( writer , m_PropertyType ) ;

			serializer = new XmlSerializer ( typeof ( System.String ) ) ;
			serializer.Serialize ( writer , m_strPropertyValue ) ;

			serializer = new XmlSerializer ( typeof ( System.String ) ) ;
			serializer.Serialize ( writer , m_strUniqueNo ) ;
         
      }
		#endregion
		#region IClone函数     
      /// <summary>
      /// 实现的IClone中的Clone 深度拷贝
      /// </summary>
      /// <returns> 克隆后的拷贝目标</returns>
		public override object Clone()
      {
         // Clone goes through the copy constructor, so this class's five fields are set from this
         // object's getters.
         return new TBrAccessUserPurviewInfo( this ) ;
      }
		#endregion
        #region Json格式的字符串传输与系统信息转换
        /// <summary>
        /// 将本身的值转化为哈希表
        /// </summary>
        /// <param name="element"></param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Each key written here is read back under the same name in LoadFromJsonElement. The
            // property type goes through the enumerate-specific helper instead of the string one.
            this.JsonSetString(element, "UserCode", m_strUserCode);
            this.JsonSetString(element, "PurviewCode", m_strPurviewCode);
            this.JsonSetEnumerateInteger(element, "PropertyType", m_PropertyType);
            this.JsonSetString(element, "PropertyValue", m_strPropertyValue);
            this.JsonSetString(element, "UniqueNo", m_strUniqueNo);
        }

        /// <summary>
        /// 将哈希表的值转化为业务属性
        /// </summary>
        /// <param name="element"></param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // The values are assigned straight to the fields, so loaded strings skip the trimming
            // that the setters apply.
            m_strUserCode = this.JsonGetString(element, "UserCode");
            m_strPurviewCode = this.JsonGetString(element, "PurviewCode");
            m_PropertyType = this.JsonGetEnumerateInteger(element, "PropertyType");
            m_strPropertyValue = this.JsonGetString(element, "PropertyValue");
            m_strUniqueNo = this.JsonGetString(element, "UniqueNo");
        }
        #endregion
        #region 变量
        /// <summary>
        /// 用户编号变量
        /// </summary>
        private string m_strUserCode;

        /// <summary>
        /// 权限编号变量
        /// </summary>
        private string m_strPurviewCode;

        /// <summary>
        /// 属性类型变量
        /// </summary>
        private CoEnumerateInteger m_PropertyType;

        /// <summary>
        /// 属性值变量
        /// </summary>
        private string m_strPropertyValue;

        /// <summary>
        /// 唯一性编号变量
        /// </summary>
        private string m_strUniqueNo;
        #endregion
    }
}
