/*
 * Defines a record type for teacher archive status plus a set of such records and a sort-order
 * object over BrTeacherArchivesStatusField. The record keeps six fields and moves them through
 * three serialization channels: SerializationInfo, positional XML and a JSON Hashtable. Each
 * channel uses the same six keys in the same order. Adding or renaming a field means changing the
 * constructors, Serialize, Deserialize, XmlSerialize, XmlDeserialize, SaveToJsonElement and
 * LoadFromJsonElement together. The set copies by cloning each record.
 */
using System;
using System.Xml;
using System.Collections;
using Galnolor.CoDatabase;
using System.Xml.Serialization;
using System.Data.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherArchives
{
    /// <summary>
    /// 表格 教师工作归档状态表(TBrTeacherArchivesStatus)Set集合
    /// </summary>
    [Serializable]
    public class TBrTeacherArchivesStatusSet : TBoRecordSet< TBrTeacherArchivesStatus >
    {
        #region 构造函数及析构函数
        /// <summary>
        /// 构造函数
        /// </summary>  
        public TBrTeacherArchivesStatusSet()
            : base()
        {
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">对象引用</param>   
        public TBrTeacherArchivesStatusSet( TBrTeacherArchivesStatusSet reference )
            : this()
        {
            // A null reference yields an empty set rather than an exception.
            if ( reference == null )
                return;
           
            // Each record is cloned before being added, so the new set holds its own record
            // objects. The cast is needed because Clone returns object.
            for( int i = 0; i < reference.Count; i++ )
                this.Add( (TBrTeacherArchivesStatus)reference[i].Clone() );
        }

        protected TBrTeacherArchivesStatusSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        #endregion

        #region ICoExchangeable 成员

        // Creates a deep copy of this object.
        public override object Clone()
        {
            // Routes through the copy constructor, so the returned set contains cloned records in
            // the same order.
            return new TBrTeacherArchivesStatusSet(this);
        }
        #endregion
    }


    /// <summary>
    /// 表格 教师工作归档状态表(TBrTeacherArchivesStatus)Order排序对象
    /// </summary>
    public class TBrTeacherArchivesStatusOrder : TBoFieldOrder<BrTeacherArchivesStatusField>
    {
        #region 构造函数
        public TBrTeacherArchivesStatusOrder()
            : base()
        {
            // 构造函数
        }

        public TBrTeacherArchivesStatusOrder(BrTeacherArchivesStatusField field, BoOrderEnum order)
            : this()
        {
            // Stores the field to sort on and the direction as given, with no check on either.
            this.OrderField = field;
            this.OrderType = order;
        }

        public TBrTeacherArchivesStatusOrder( TBrTeacherArchivesStatusOrder reference )
            : this()
        {
            // A null reference leaves the values set by the base constructor. Otherwise field and
            // direction are copied.
            if ( reference != null )
            {
                this.OrderField = reference.OrderField; // 字段定义
                this.OrderType = reference.OrderType;
            }
        }

        protected TBrTeacherArchivesStatusOrder( SerializationInfo info, StreamingContext context )
            : base( info, context )
        {
            // 构造函数
        }
        #endregion
        #region ICoExchangeable 成员
        // Creates a deep copy of this object.
        public override object Clone()
        {
            return new TBrTeacherArchivesStatusOrder( this );
        }
        #endregion
    }

	/// <summary>
	/// 教师档案状态类
	/// </summary>
	[Serializable]
	public class TBrTeacherArchivesStatus: TBoDatum
	{
		private int m_nStatusCode;
		private CoEnumerateInteger m_State;
		private string m_strStatusName;
		private string m_strRemark;
		private CoBooleanType m_IsDelete;
		private int[] m_StatusCodes;

		/// <summary>
		/// 教师档案状态对象
		/// </summary>
		public TBrTeacherArchivesStatus()
		{
			// A new record starts with Int32.MinValue as the code, Unknown for both enumerated
			// fields, empty strings and an empty StatusCodes array. Callers see these values until
			// a setter or a load replaces them.
			m_nStatusCode = Int32.MinValue;
			m_State = CoEnumerateInteger.Unknown;
			m_strStatusName = String.Empty;
			m_strRemark = String.Empty;
			m_IsDelete = CoBooleanType.Unknown;
			m_StatusCodes = new int[0];
		}
		/// <summary>
		/// 教师档案状态对象初始化
		/// </summary>
		public TBrTeacherArchivesStatus( TBrTeacherArchivesStatus reference )
		{
			if (null == reference)
			{
				return;
			}

			// Reads through the reference's getters but writes the backing fields directly, so the
			// setters' trimming is not applied again here.
			m_nStatusCode = reference.StatusCode;
			m_State = reference.State;
			m_strStatusName = reference.StatusName;
			m_strRemark = reference.Remark;
			m_IsDelete = reference.IsDelete;
			m_StatusCodes = reference.StatusCodes;
		}
		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">元数据结构</param>
		/// <param name="context">XML序列化上下文</param>
		protected TBrTeacherArchivesStatus( SerializationInfo info, StreamingContext context ) : base(info,context)
		{
			// Runtime deserialization reads the same six keys that Serialize writes. A missing key
			// makes SerializationInfo throw, so these names must match Serialize and Deserialize
			// exactly.
			m_nStatusCode = info.GetInt32( "StatusCode" );
			m_State = (CoEnumerateInteger)info.GetValue( "State" , typeof( CoEnumerateInteger ) );
			m_strStatusName = info.GetString( "StatusName" );
			m_strRemark = info.GetString( "Remark" );
			m_IsDelete = (CoBooleanType)info.GetValue( "IsDelete" , typeof( CoBooleanType ) );
			m_StatusCodes = (int[])info.GetValue( "StatusCodes" , typeof( int[] ) );
		}
		public int StatusCode	
		{
			get
			{
				return( m_nStatusCode );
			}
			set
			{
				m_nStatusCode = value;
			}
		}
		public CoEnumerateInteger State	
		{
			get
			{
				return( m_State );
			}
			set
			{
				m_State = value;
			}
		}
		public string StatusName	
		{
			get
			{
				return( m_strStatusName );
			}
			set
			{
				// Trims surrounding white space, so "  Archived " is stored as "Archived". A null
				// value throws because Trim is called on it.
				m_strStatusName = value.Trim();
			}
		}
		public string Remark	
		{
			get
			{
				return( m_strRemark );
			}
			set
			{
				// Same trimming rule as StatusName, so the value must not be null.
				m_strRemark = value.Trim();
			}
		}
		public CoBooleanType IsDelete	
		{
			get
			{
				return( m_IsDelete );
			}
			set
			{
				m_IsDelete = value;
			}
		}
		public int[] StatusCodes	
		{
			get
			{
				return( m_StatusCodes );
			}
			set
			{
				m_StatusCodes = value;
			}
		}
		/// <summary>
		/// 反序列化
		/// </summary>
		/// <param name="info">序列化参数</param>
		/// <param name="context">上下文</param>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			// Repeats the serialization constructor's reads key for key. The two lists must stay
			// identical so both restore paths give the same state.
			m_nStatusCode = info.GetInt32( "StatusCode" );
			m_State = (CoEnumerateInteger)info.GetValue( "State" , typeof( CoEnumerateInteger ) );
			m_strStatusName = info.GetString( "StatusName" );
			m_strRemark = info.GetString( "Remark" );
			m_IsDelete = (CoBooleanType)info.GetValue( "IsDelete" , typeof( CoBooleanType ) );
			m_StatusCodes = (int[])info.GetValue( "StatusCodes" , typeof( int[] ) );
		}
		/// <summary>
		/// 序列化当前对象
		/// </summary>
		/// <param name="info">序列化参数</param>
		/// <param name="context">上下文</param>
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			// Writes each field under its property name with an explicit type. These keys are what
			// the serialization constructor and Deserialize read back.
			info.AddValue( "StatusCode" , m_nStatusCode , typeof( int ) );
			info.AddValue( "State" , m_State , typeof( CoEnumerateInteger ) );
			info.AddValue( "StatusName" , m_strStatusName , typeof( string ) );
			info.AddValue( "Remark" , m_strRemark , typeof( string ) );
			info.AddValue( "IsDelete" , m_IsDelete , typeof( CoBooleanType ) );
			info.AddValue( "StatusCodes" , m_StatusCodes , typeof( int[] ) );
		}
		/// <summary>
		/// 序列化来自对象
		/// </summary>
		/// <param name="reader">XML阅读器</param>
		protected override void XmlDeserialize( XmlReader reader )
		{
			// Reads purely by position: each XmlSerializer consumes the next element of the type
			// it was built for. The six reads must follow the exact order XmlSerialize writes, or
			// values land in the wrong field or the read fails.
			XmlSerializer converter = new XmlSerializer(typeof(int));
			m_nStatusCode = (int)converter.Deserialize(reader);
			converter = new XmlSerializer(typeof(CoEnumerateInteger));
			m_State = (CoEnumerateInteger)converter.Deserialize(reader);
			converter = new XmlSerializer(typeof(string));
			m_strStatusName = (string)converter.Deserialize(reader);
			converter = new XmlSerializer(typeof(string));
			m_strRemark = (string)converter.Deserialize(reader);
			converter = new XmlSerializer(typeof(CoBooleanType));
			m_IsDelete = (CoBooleanType)converter.Deserialize(reader);
			converter = new XmlSerializer(typeof(int[]));
			m_StatusCodes = (int[])converter.Deserialize(reader);
		}
		/// <summary>
		/// 序列化到对象
		/// </summary>
		/// <param name="writer">XML书写器</param>
		protected override void XmlSerialize( XmlWriter writer )
		{
			// Writes six consecutive XML fragments in the fixed order XmlDeserialize expects. A
			// fresh XmlSerializer is built per type because each instance handles only the type
			// given to its constructor.
			XmlSerializer converter = new XmlSerializer(typeof(int));
			converter.Serialize(writer,m_nStatusCode);
			converter = new XmlSerializer(typeof(CoEnumerateInteger));
			converter.Serialize(writer,m_State);
			converter = new XmlSerializer(typeof(string));
			converter.Serialize(writer,m_strStatusName);
			converter = new XmlSerializer(typeof(string));
			converter.Serialize(writer,m_strRemark);
			converter = new XmlSerializer(typeof(CoBooleanType));
			converter.Serialize(writer,m_IsDelete);
			converter = new XmlSerializer(typeof(int[]));
			converter.Serialize(writer,m_StatusCodes);
		}
		/// <summary>
		/// 复制对象
		/// </summary>
		/// <returns>被复制的对象</returns>
		public override object Clone()
		{
			return( new TBrTeacherArchivesStatus( this ) );
		}
		/// <summary>
		/// 将一个域的成员转储到Json Hashtable节点中。
		/// </summary>
		/// <param name="element">Json Hashtable 节点</param>
		protected override void SaveToJsonElement( Hashtable element )
		{
			// Uses the same key names as the binary path, through the typed JsonSet helpers
			// inherited from TBoDatum.
			JsonSetInteger( element , "StatusCode" , m_nStatusCode );
			JsonSetEnumerateInteger( element , "State" , m_State );
			JsonSetString( element , "StatusName" , m_strStatusName );
			JsonSetString( element , "Remark" , m_strRemark );
			JsonSetBooleanType( element , "IsDelete" , m_IsDelete );
			JsonSetIntegerArray( element , "StatusCodes" , m_StatusCodes );
		}
		/// <summary>
		/// 至Json节点处读取域成员
		/// </summary>
		/// <param name="element">Json Hashtable 节点</param>
		protected override void LoadFromJsonElement( Hashtable element )
		{
			// Reads back the keys written by SaveToJsonElement straight into the backing fields,
			// so loaded strings are not trimmed the way the setters would trim them.
			m_nStatusCode = JsonGetInteger( element , "StatusCode" );
			m_State = JsonGetEnumerateInteger( element , "State" );
			m_strStatusName = JsonGetString( element , "StatusName" );
			m_strRemark = JsonGetString( element , "Remark" );
			m_IsDelete = JsonGetBooleanType( element , "IsDelete" );
			m_StatusCodes = JsonGetIntegerArray( element , "StatusCodes" );
		}
	}
}
