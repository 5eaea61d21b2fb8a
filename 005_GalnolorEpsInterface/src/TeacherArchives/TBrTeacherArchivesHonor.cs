/*
 * Defines two order collections and one honor record. Both collections follow one pattern: the
 * params constructor adds the caller's order objects as they are, while the copy constructor and
 * Clone add a clone of each order, so copies share no orders with the source.
 * TBrTeacherArchivesHonor keeps thirteen fields behind properties whose string setters trim input.
 * It moves them through copy construction, binary SerializationInfo keys, a fixed sequence of XML
 * elements and a JSON hashtable. Every path lists the fields in the same order and under the same
 * names, so a field added to one must be added to all.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoDatabase;


namespace Galnolor.EpsInterface.TeacherArchives
{
	/// <summary>
	/// TBrTeacherArchivesInfoOrders 的摘要说明。
	/// </summary>	
	public class TBrTeacherArchivesInfoOrders : TBoFieldOrders<BrTeacherArchivesInfoField,TBrTeacherArchivesInfoOrder>
	{
		public TBrTeacherArchivesInfoOrders()
		{}
		/// <summary>
		/// Adds the given orders in array order without cloning them, so the collection holds the
		/// caller's own order objects; an explicit null array leaves the collection empty.
		/// </summary>
		public TBrTeacherArchivesInfoOrders( params TBrTeacherArchivesInfoOrder[] orders )
			: this()
		{
			if( orders != null )
			{
				for( int index = 0; index < orders.Length; index++ )
					Add( orders[index] );
			}
		}
		/// <summary>
		/// Deep copy: each order in reference is cloned and cast back, so editing an order in the
		/// copy leaves the source untouched; a null reference gives an empty collection.
		/// </summary>
		public TBrTeacherArchivesInfoOrders( TBrTeacherArchivesInfoOrders reference )
			: this()
		{
			if( reference != null )
			{
				for(int index = 0; index < reference.Count; index++ )
					Add( (TBrTeacherArchivesInfoOrder)reference[index].Clone() );
			}
		}

		/// <summary>
		/// Restoring from a serialization stream is left entirely to the base class; nothing is
		/// read here.
		/// </summary>
		public TBrTeacherArchivesInfoOrders( SerializationInfo info, StreamingContext context ) : base( info, context ){}

		/// <summary>
		/// Goes through the copy constructor, so the result holds clones of every order, not the
		/// same objects.
		/// </summary>
		public override object Clone()
		{
			return new TBrTeacherArchivesInfoOrders( this );
		}
	} //TBrTeacherArchivesInfoOrders
	/// <summary>
	/// TBrTeacherArchivesHonorOrders 的摘要说明。
	/// </summary>	
	public class TBrTeacherArchivesHonorOrders : TBoFieldOrders<BrTeacherArchivesHonorField,TBrTeacherArchivesHonorOrder>
	{
		/// <summary>
		/// Mirrors TBrTeacherArchivesInfoOrders member for member, with the same cloning rules,
		/// differing only in the field and order types.
		/// </summary>
		public TBrTeacherArchivesHonorOrders()
		{}
		public TBrTeacherArchivesHonorOrders( params TBrTeacherArchivesHonorOrder[] orders )
			: this()
		{
			if( orders != null )
			{
				for( int index = 0; index < orders.Length; index++ )
					Add( orders[index] );
			}
		}
		public TBrTeacherArchivesHonorOrders( TBrTeacherArchivesHonorOrders reference )
			: this()
		{
			if( reference != null )
			{
				for(int index = 0; index < reference.Count; index++ )
					Add( (TBrTeacherArchivesHonorOrder)reference[index].Clone() );
			}
		}

		public TBrTeacherArchivesHonorOrders( SerializationInfo info, StreamingContext context ) : base( info, context ){}

		public override object Clone()
		{
			return new TBrTeacherArchivesHonorOrders( this );
		}
	} //TBrTeacherArchivesHonorOrders

	/// <summary>
	/// TBrTeacherArchivesHonor 的摘要说明。
	/// </summary>	
	[Serializable]
	public class TBrTeacherArchivesHonor : TBoDatum
	{
		private string                 m_strHonorId;             //	荣誉奖励编号（可检索）
		private string                 m_strTeacherCode;         //	教师编码（可检索）
		private string                 m_strHonorName;           //	荣誉名称（可检索）
		private string                 m_strAwardUnit;           //	授奖单位（可检索）
		private DateTime               m_AwardDate;              //	荣誉时间
		/// <summary>
		/// Not set by the parameterless constructor, so it starts at default(DateTime), which is
		/// the same value as the DateTime.MinValue given to AwardDate; the same holds for
		/// m_ToAwardDate.
		/// </summary>
		private DateTime               m_FromAwardDate;          //	荣誉时间From
		private DateTime               m_ToAwardDate;            //	荣誉时间To
		private string                 m_strUnitName;            //	单位名称
		private string                 m_strHonorIntro;          //	获奖介绍
		private string                 m_strCertificate;         //	获奖证书
		private string                 m_strRemark;              //	备注
		/// <summary>
		/// Unlike the other fields, this is a reference that the copy constructor shares rather
		/// than copies.
		/// </summary>
		private string[]               m_HonorIds;               //	荣誉编号
		private CoBooleanType          m_IsDelete;               //	是否已删除


		#region TBrTeacherArchivesHonor的构造函数
		/// <summary>
		/// Gives every string field String.Empty and HonorIds a zero-length array, so a fresh
		/// record returns no null from these getters until a setter or loader replaces them;
		/// IsDelete starts as Unknown rather than a true or false value.
		/// </summary>
		public TBrTeacherArchivesHonor()
		{
			m_strHonorId   = String.Empty;            //	荣誉奖励编号（可检索）
			m_strTeacherCode = String.Empty;              //	教师编码（可检索）
			m_strHonorName  = String.Empty;            //	荣誉名称（可检索）
			m_strAwardUnit   = String.Empty;             //	授奖单位（可检索）
			m_AwardDate    = DateTime.MinValue;             //	荣誉时间
			m_strUnitName  = String.Empty;             //	单位名称
			m_strHonorIntro = String.Empty;            //	获奖介绍
			m_strCertificate  = String.Empty;             //	获奖证书
			m_strRemark    = String.Empty;               //	备注
			m_HonorIds = new string [0] ;                   //	荣誉编号
			m_IsDelete     = CoBooleanType.Unknown;          //	是否已删除	
            
		} //TBrTeacherArchivesHonor

		/// <summary>
		/// Copies each field through the public getters, so values are taken as stored, with no
		/// second trim. When reference is null, nothing is assigned and this constructor does not
		/// chain to the parameterless one, so the strings and HonorIds stay null and IsDelete holds
		/// the zero value of CoBooleanType.
		/// </summary>
		public TBrTeacherArchivesHonor( TBrTeacherArchivesHonor reference )
		{
			if( reference != null )
			{
				m_strHonorId   = reference.HonorId;            //	荣誉奖励编号（可检索）
				m_strTeacherCode = reference.TeacherCode;              //	教师编码（可检索）
				m_strHonorName  = reference.HonorName;            //	荣誉名称（可检索）
				m_strAwardUnit   = reference.AwardUnit;             //	授奖单位（可检索）
				m_AwardDate    = reference.AwardDate;             //	荣誉时间
				m_FromAwardDate    = reference.FromAwardDate;             //	荣誉时间From
				m_ToAwardDate    = reference.ToAwardDate;             //	荣誉时间To
				m_strUnitName  = reference.UnitName;             //	单位名称
				m_strHonorIntro = reference.HonorIntro;            //	获奖介绍
				m_strCertificate  = reference.Certificate;             //	获奖证书
				m_strRemark    = reference.Remark;               //	备注
				// Only the array reference is copied, so both records point at one array: writing
				// HonorIds[0] on the copy also changes the original, while assigning a new array
				// to either one does not.
				m_HonorIds     = reference.HonorIds;            //	荣誉编号
				m_IsDelete     = reference.IsDelete;            //	是否已删除	
			}
		} //TBrTeacherArchivesHonor
		#endregion TBrTeacherArchivesHonor的构造函数

		/// <summary>
		/// Reads the same keys, with the same types, that Serialize writes; a key absent from the
		/// stream makes the SerializationInfo getters throw, so renaming a key means changing it
		/// here, in Deserialize and in Serialize together.
		/// </summary>
		protected TBrTeacherArchivesHonor( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
			m_strHonorId   = info.GetString( "HonorId" );               //	荣誉奖励编号（可检索）
			m_strTeacherCode = info.GetString( "TeacherCode" );                 //	教师编码（可检索）
			m_strHonorName  = info.GetString( "HonorName" );               //	荣誉名称（可检索）
			m_strAwardUnit   = info.GetString( "AwardUnit" );                //	授奖单位（可检索）
			m_AwardDate    = info.GetDateTime( "AwardDate" );                 //	荣誉时间
			m_FromAwardDate    = info.GetDateTime( "FromAwardDate" );                 //	荣誉时间From
			m_ToAwardDate    = info.GetDateTime( "ToAwardDate" );                 //	荣誉时间To
			m_strUnitName  = info.GetString( "UnitName" );                //	单位名称
			m_strHonorIntro = info.GetString( "HonorIntro" );               //	获奖介绍
			m_strCertificate  = info.GetString( "Certificate" );                //	获奖证书
			m_strRemark    = info.GetString( "Remark" );                  //	备注
			// GetValue returns object, so the array and the enum need an explicit cast, and the
			// requested types must match what Serialize stored.
			m_HonorIds     = (string[]) info.GetValue( "HonorIds", typeof(string[])  );               //	荣誉编号
			m_IsDelete     = (CoBooleanType) info.GetValue( "IsDelete", typeof( CoBooleanType ) );               //	是否已删除	
            
		}

		#region 属性
		
		public string HonorId
		{
			get{ return m_strHonorId; }
			// Trims leading and trailing white space before storing, so "  A01 " is kept as "A01";
			// a null value throws NullReferenceException from Trim, so callers must pass
			// String.Empty instead. Every string property below follows this rule.
			set{ m_strHonorId = value.Trim(); }
		}//属性HonorId

		public string TeacherCode
		{
			get{ return m_strTeacherCode; }
			set{ m_strTeacherCode = value.Trim(); }
		}//属性TeacherCode

		public string HonorName
		{
			get{ return m_strHonorName; }
			set{ m_strHonorName = value.Trim(); }
		}//属性HonorName

		public string AwardUnit
		{
			get{ return m_strAwardUnit; }
			set{ m_strAwardUnit = value.Trim(); }
		}//属性AwardUnit

		public DateTime AwardDate
		{
			get{ return m_AwardDate; }
			// The date properties store the value unchanged, with no trimming, range check or
			// ordering between the From and To dates.
			set{ m_AwardDate = value; }
		}//属性AwardDate

		public DateTime FromAwardDate
		{
			get{ return m_FromAwardDate; }
			set{ m_FromAwardDate = value; }
		}//属性FromAwardDate

		public DateTime ToAwardDate
		{
			get{ return m_ToAwardDate; }
			set{ m_ToAwardDate = value; }
		}//属性ToAwardDate

		public string UnitName
		{
			get{ return m_strUnitName; }
			set{ m_strUnitName = value.Trim(); }
		}//属性UnitName

		public string HonorIntro
		{
			get{ return m_strHonorIntro; }
			set{ m_strHonorIntro = value.Trim(); }
		}//属性HonorIntro

		public string Certificate
		{
			get{ return m_strCertificate; }
			set{ m_strCertificate = value.Trim(); }
		}//属性Certificate

		public string Remark
		{
			get{ return m_strRemark; }
			set{ m_strRemark = value.Trim(); }
		}//属性Remark

        public string[] HonorIds
		{
			get{ return m_HonorIds; }
			// Stores the caller's array itself, not a copy, and accepts null, after which the
			// serializers write null for it.
			set{ m_HonorIds = value; }
		}//属性HonorIds

		public CoBooleanType IsDelete
		{
			get{ return m_IsDelete; }
			set{ m_IsDelete = value; }
		}//属性IsDelete


		#endregion 属性

		/// <summary>
		/// Refills the fields of this existing instance from info, using the same thirteen keys and
		/// types as the serialization constructor, so the two must stay in step with Serialize.
		/// </summary>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			m_strHonorId   = info.GetString( "HonorId" );               //	荣誉奖励编号（可检索）
			m_strTeacherCode = info.GetString( "TeacherCode" );                 //	教师编码（可检索）
			m_strHonorName  = info.GetString( "HonorName" );               //	荣誉名称（可检索）
			m_strAwardUnit   = info.GetString( "AwardUnit" );                //	授奖单位（可检索）
			m_AwardDate    = info.GetDateTime( "AwardDate" );                 //	荣誉时间
			m_FromAwardDate    = info.GetDateTime( "FromAwardDate" );                 //	荣誉时间From
			m_ToAwardDate    = info.GetDateTime( "ToAwardDate" );                 //	荣誉时间To
			m_strUnitName  = info.GetString( "UnitName" );                //	单位名称
			m_strHonorIntro = info.GetString( "HonorIntro" );               //	获奖介绍
			m_strCertificate  = info.GetString( "Certificate" );                //	获奖证书
			m_strRemark    = info.GetString( "Remark" );                  //	备注
			m_HonorIds     = (string[])info.GetValue( "HonorIds", typeof(string[])  );               //	荣誉编号
			m_IsDelete     = (CoBooleanType)info.GetValue( "IsDelete", typeof( CoBooleanType ) );               //	是否已删除	
            
		}
		/// <summary>
		/// Writes each field under a fixed key with its declared type; these key names are what
		/// Deserialize and the serialization constructor look up.
		/// </summary>
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			info.AddValue( "HonorId", m_strHonorId, typeof(String) );               //	荣誉奖励编号（可检索）
			info.AddValue( "TeacherCode", m_strTeacherCode, typeof(String) );                 //	教师编码（可检索）
			info.AddValue( "HonorName", m_strHonorName, typeof(String) );               //	荣誉名称（可检索）
			info.AddValue( "AwardUnit", m_strAwardUnit, typeof(String) );                //	授奖单位（可检索）
			info.AddValue( "AwardDate", m_AwardDate, typeof(DateTime) );                 //	荣誉时间
			info.AddValue( "FromAwardDate", m_FromAwardDate, typeof(DateTime) );                 //	荣誉时间From
			info.AddValue( "ToAwardDate", m_ToAwardDate, typeof(DateTime) );                 //	荣誉时间To
			info.AddValue( "UnitName", m_strUnitName, typeof(String) );                //	单位名称
			info.AddValue( "HonorIntro", m_strHonorIntro, typeof(String) );               //	获奖介绍
			info.AddValue( "Certificate", m_strCertificate, typeof(String) );                //	获奖证书
			info.AddValue( "Remark", m_strRemark, typeof(String) );                  //	备注
            // HonorIds goes in as one String[] value under a single key, null included, rather
            // than one entry per element.
            info.AddValue( "HonorIds", m_HonorIds, typeof(String[]) );               //	荣誉编号
			info.AddValue( "IsDelete", m_IsDelete, typeof( CoBooleanType ) );               //	是否已删除	
            
		}

		/// <summary>
		/// Reads thirteen consecutive XML elements, one per field, in exactly the order
		/// XmlSerialize writes them. Inserting, removing or reordering a field here without the
		/// same change in XmlSerialize moves every later element into the wrong field, or makes its
		/// cast fail.
		/// </summary>
		protected override void XmlDeserialize( XmlReader reader )
		{
			XmlSerializer serializer = null; 
			// A new serializer is built for each field because each XmlSerializer is bound to the
			// single type it was created with.
			serializer = new XmlSerializer( typeof(String) );
			m_strHonorId = (string) serializer.Deserialize( reader );		
			serializer = new XmlSerializer( typeof(String) );
			m_strTeacherCode = (string) serializer.Deserialize( reader );		
			serializer = new XmlSerializer( typeof(String) );
			m_strHonorName = (string) serializer.Deserialize( reader );		
			serializer = new XmlSerializer( typeof(String) );
			m_strAwardUnit = (string) serializer.Deserialize( reader );		
			serializer = new XmlSerializer( typeof(DateTime) );
			m_AwardDate = (DateTime) serializer.Deserialize( reader );		
			serializer = new XmlSerializer( typeof(DateTime) );
			m_FromAwardDate = (DateTime) serializer.Deserialize( reader );		
			serializer = new XmlSerializer( typeof(DateTime) );
			m_ToAwardDate = (DateTime) serializer.Deserialize( reader );		
			serializer = new XmlSerializer( typeof(String) );
			m_strUnitName = (string) serializer.Deserialize( reader );		
			serializer = new XmlSerializer( typeof(String) );
			m_strHonorIntro = (string) serializer.Deserialize( reader );		
			serializer = new XmlSerializer( typeof(String) );
			m_strCertificate = (string) serializer.Deserialize( reader );		
			serializer = new XmlSerializer( typeof(String) );
			m_strRemark = (string) serializer.Deserialize( reader );		
			// The string array is read back as one element that holds all of its items.
			serializer = new XmlSerializer( typeof(String[]) );
			m_HonorIds = (string[]) serializer.Deserialize( reader );		
			serializer = new XmlSerializer( typeof(CoBooleanType) );
			m_IsDelete = (CoBooleanType) serializer.Deserialize( reader );		
		} 
		
		/// <summary>
		/// Writes each field as its own element in sequence, with no element naming the field, so
		/// position in the stream is the only link between an element and its field.
		/// </summary>
		protected override void XmlSerialize( XmlWriter writer )
		{
			XmlSerializer serializer = null; 
			serializer = new XmlSerializer( typeof(String) );
			serializer.Serialize( writer, m_strHonorId );		
			serializer = new XmlSerializer( typeof(String) );
			serializer.Serialize( writer, m_strTeacherCode );		
			serializer = new XmlSerializer( typeof(String) );
			serializer.Serialize( writer, m_strHonorName );		
			serializer = new XmlSerializer( typeof(String) );
			serializer.Serialize( writer, m_strAwardUnit );		
			serializer = new XmlSerializer( typeof(DateTime) );
			serializer.Serialize( writer, m_AwardDate );		
			serializer = new XmlSerializer( typeof(DateTime) );
			serializer.Serialize( writer, m_FromAwardDate );		
			serializer = new XmlSerializer( typeof(DateTime) );
			serializer.Serialize( writer, m_ToAwardDate );		
			serializer = new XmlSerializer( typeof(String) );
			serializer.Serialize( writer, m_strUnitName );		
			serializer = new XmlSerializer( typeof(String) );
			serializer.Serialize( writer, m_strHonorIntro );		
			serializer = new XmlSerializer( typeof(String) );
			serializer.Serialize( writer, m_strCertificate );		
			serializer = new XmlSerializer( typeof(String) );
			serializer.Serialize( writer, m_strRemark );		
			serializer = new XmlSerializer( typeof(String[]) );
			serializer.Serialize( writer, m_HonorIds );		
			serializer = new XmlSerializer( typeof(CoBooleanType) );
			serializer.Serialize( writer, m_IsDelete );		
		} 

		/// <summary>
		/// Returns a record independent of this one except for HonorIds, whose array the copy
		/// constructor shares.
		/// </summary>
		public override object Clone()
		{
			return new TBrTeacherArchivesHonor( this );
		}

		/// <summary>
		/// Stores the fields in the hashtable under the same key names as binary serialization,
		/// using a typed base helper for each kind of value.
		/// </summary>
		protected override void SaveToJsonElement( System.Collections.Hashtable element )
		{
			base.JsonSetString( element, "HonorId", m_strHonorId );                 //	荣誉奖励编号（可检索）
			base.JsonSetString( element, "TeacherCode", m_strTeacherCode );                   //	教师编码（可检索）
			base.JsonSetString( element, "HonorName", m_strHonorName );                 //	荣誉名称（可检索）
			base.JsonSetString( element, "AwardUnit", m_strAwardUnit );                  //	授奖单位（可检索）
			base.JsonSetDateTime( element, "AwardDate", m_AwardDate );                   //	荣誉时间
			base.JsonSetDateTime( element, "FromAwardDate", m_FromAwardDate );                   //	荣誉时间From
			base.JsonSetDateTime( element, "ToAwardDate", m_ToAwardDate );                   //	荣誉时间To
			base.JsonSetString( element, "UnitName", m_strUnitName );                  //	单位名称
			base.JsonSetString( element, "HonorIntro", m_strHonorIntro );                 //	获奖介绍
			base.JsonSetString( element, "Certificate", m_strCertificate );                  //	获奖证书
			base.JsonSetString( element, "Remark", m_strRemark );                    //	备注
			base.JsonSetStringArray( element, "HonorIds", m_HonorIds );                 //	荣誉编号
			base.JsonSetBooleanType( element, "IsDelete", m_IsDelete );                 //	是否已删除	
		}

		/// <summary>
		/// Reads back the keys SaveToJsonElement writes, assigning the fields directly rather than
		/// through the setters, so loaded strings are not trimmed.
		/// </summary>
		protected override void LoadFromJsonElement( System.Collections.Hashtable element )
		{
			m_strHonorId   = base.JsonGetString( element, "HonorId" );                 //	荣誉奖励编号（可检索）
			m_strTeacherCode = base.JsonGetString( element, "TeacherCode" );                   //	教师编码（可检索）
			m_strHonorName  = base.JsonGetString( element, "HonorName" );                 //	荣誉名称（可检索）
			m_strAwardUnit   = base.JsonGetString( element, "AwardUnit" );                  //	授奖单位（可检索）
			m_AwardDate    = base.JsonGetDateTime( element, "AwardDate" );                   //	荣誉时间
			m_FromAwardDate    = base.JsonGetDateTime( element, "FromAwardDate" );                   //	荣誉时间From
			m_ToAwardDate    = base.JsonGetDateTime( element, "ToAwardDate" );                   //	荣誉时间To
			m_strUnitName  = base.JsonGetString( element, "UnitName" );                  //	单位名称
			m_strHonorIntro = base.JsonGetString( element, "HonorIntro" );                 //	获奖介绍
			m_strCertificate  = base.JsonGetString( element, "Certificate" );                  //	获奖证书
			m_strRemark    = base.JsonGetString( element, "Remark" );                    //	备注
			m_HonorIds     = base.JsonGetStringArray( element, "HonorIds" );                 //	荣誉编号
			m_IsDelete     = base.JsonGetBooleanType( element, "IsDelete" );                 //	是否已删除	
		}
	}//TBrTeacherArchivesHonor
} //Galnolor.EpsInterface.TeacherArchives
