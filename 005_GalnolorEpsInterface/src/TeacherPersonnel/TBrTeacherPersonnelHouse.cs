/*
 * Represents one teacher house record with sixteen fields: seven strings, six decimals (Area,
 * ChargeArea and their From/To companions) and three integer counts. Every field passes through
 * the same paths: the parameterless and copy constructors, a SerializationInfo pair, a positional
 * XML pair and a JSON Hashtable pair, always in one fixed order. Public setters trim strings on
 * the way in, while every load path writes backing fields directly. Adding or removing a field
 * means editing all of these paths together, or one format will drop or misread data.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Data;
using System.Data.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Text;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherPersonnel
{
    [Serializable]
    public class TBrTeacherPersonnelHouse : TBoDatum
    {
        # region 字段定义
        /// <summary>
        /// The seven string fields start as empty strings after the parameterless constructor.
        /// </summary>
        private string m_strHouseId;
        private string m_strTeacherCode;
        private string m_strAddress;
        /// <summary>
        /// The six decimal fields start at decimal.MinValue, and that is what a reader gets until a
        /// setter or load assigns a value.
        /// </summary>
        private decimal m_decArea;
        private decimal m_decFromArea;
        private decimal m_decToArea;
        private string m_strHouseTypeCode;
        private string m_strFloor;
        private decimal m_decChargeArea;
        private decimal m_decFromChargeArea;
        private decimal m_decToChargeArea;
        /// <summary>
        /// The three integer counts start at int.MinValue in the same way as the decimals.
        /// </summary>
        private int m_nPersonNumber;
        private int m_nFromPersonNumber;
        private int m_nToPersonNumber;
        private string m_strIntro;
        private string m_strRemark;
        #endregion
        
        # region 构造函数及析构函数

        /// <summary>
        /// 构造函数
        /// </summary>  
        public TBrTeacherPersonnelHouse()
            : base()
        {
            // 系统字段
            this.m_strHouseId = string.Empty; // 房屋Id
            this.m_strTeacherCode = string.Empty; // 教师代码
            this.m_strAddress = string.Empty; // 地址
            // decimal.MinValue here, and int.MinValue for the counts below, are the values a
            // freshly built object reports, not zero. Code testing for "no value" must compare
            // against these.
            this.m_decArea = decimal.MinValue; // 面积
            this.m_decFromArea = decimal.MinValue; // 面积
            this.m_decToArea = decimal.MinValue; // 面积
            this.m_strHouseTypeCode = string.Empty; // 房屋类型
            this.m_strFloor = string.Empty; // 楼层
            this.m_decChargeArea = decimal.MinValue; // 收费面积
            this.m_decFromChargeArea = decimal.MinValue; // 收费面积
            this.m_decToChargeArea = decimal.MinValue; // 收费面积
            this.m_nPersonNumber = int.MinValue; // 容纳人数
            this.m_nFromPersonNumber = int.MinValue; // 容纳人数
            this.m_nToPersonNumber = int.MinValue; // 容纳人数
            this.m_strIntro = string.Empty; // 简介
            this.m_strRemark = string.Empty; // 备注
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">对象引用</param>   
        public TBrTeacherPersonnelHouse( TBrTeacherPersonnelHouse reference )
            : this()
        {
            // Because this() ran first, a null reference leaves the object equal to a new empty
            // house instead of throwing.
            if ( reference == null )
                return;
             
            // 系统字段
            this.m_strHouseId = reference.HouseId; // 房屋Id
            // Values come through the reference's getters and go straight into the backing fields,
            // bypassing this object's trimming setters, so each value is copied exactly as the
            // reference holds it.
            this.m_strTeacherCode = reference.TeacherCode; // 教师代码
            this.m_strAddress = reference.Address; // 地址
            this.m_decArea = reference.Area; // 面积
            this.m_decFromArea = reference.FromArea; // 面积
            this.m_decToArea = reference.ToArea; // 面积
            this.m_strHouseTypeCode = reference.HouseTypeCode; // 房屋类型
            this.m_strFloor = reference.Floor; // 楼层
            this.m_decChargeArea = reference.ChargeArea; // 收费面积
            this.m_decFromChargeArea = reference.FromChargeArea; // 收费面积
            this.m_decToChargeArea = reference.ToChargeArea; // 收费面积
            this.m_nPersonNumber = reference.PersonNumber; // 容纳人数
            this.m_nFromPersonNumber = reference.FromPersonNumber; // 容纳人数
            this.m_nToPersonNumber = reference.ToPersonNumber; // 容纳人数
            this.m_strIntro = reference.Intro; // 简介
            this.m_strRemark = reference.Remark; // 备注
        }

        /// <summary>
        /// Binary deserialization reads all sixteen keys written by Serialize. SerializationInfo
        /// throws a SerializationException when any key is absent from the stream, so these names
        /// must match Serialize exactly.
        /// </summary>
        protected TBrTeacherPersonnelHouse(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Strings are taken as stored, so text saved with white space around it is not trimmed
            // on the way back in.
            this.m_strHouseId = info.GetString("HouseId"); // 房屋Id
            this.m_strTeacherCode = info.GetString("TeacherCode"); // 教师代码
            this.m_strAddress = info.GetString("Address"); // 地址
            this.m_decArea = info.GetDecimal("Area"); // 面积
            this.m_decFromArea = info.GetDecimal("FromArea"); // 面积
            this.m_decToArea = info.GetDecimal("ToArea"); // 面积
            this.m_strHouseTypeCode = info.GetString("HouseTypeCode"); // 房屋类型
            this.m_strFloor = info.GetString("Floor"); // 楼层
            this.m_decChargeArea = info.GetDecimal("ChargeArea"); // 收费面积
            this.m_decFromChargeArea = info.GetDecimal("FromChargeArea"); // 收费面积
            this.m_decToChargeArea = info.GetDecimal("ToChargeArea"); // 收费面积
            this.m_nPersonNumber = info.GetInt32("PersonNumber"); // 容纳人数
            this.m_nFromPersonNumber = info.GetInt32("FromPersonNumber"); // 容纳人数
            this.m_nToPersonNumber = info.GetInt32("ToPersonNumber"); // 容纳人数
            this.m_strIntro = info.GetString("Intro"); // 简介
            this.m_strRemark = info.GetString("Remark"); // 备注
        }

        # endregion
        
        #region 属性设置方法
        /// <summary>
        /// Every string setter calls Trim, so " A01 " becomes "A01". A null value throws a
        /// NullReferenceException, so callers must pass a non-null string.
        /// </summary>
        public string HouseId // 房屋Id
        {
            set{ this.m_strHouseId = value.Trim(); }
            get{ return this.m_strHouseId; }
        }
        public string TeacherCode // 教师代码
        {
            set{ this.m_strTeacherCode = value.Trim(); }
            get{ return this.m_strTeacherCode; }
        }
        public string Address // 地址
        {
            set{ this.m_strAddress = value.Trim(); }
            get{ return this.m_strAddress; }
        }
        /// <summary>
        /// Numeric setters store the value with no range check, so negative areas, negative counts,
        /// or a FromArea larger than ToArea are all kept as given.
        /// </summary>
        public decimal Area // 面积
        {
            set{ this.m_decArea = value; }
            get{ return this.m_decArea; }
        }
        /// <summary>
        /// FromArea and ToArea are stored independently of Area and of each other; nothing here
        /// keeps them consistent.
        /// </summary>
        public decimal FromArea // 面积
        {
            set{ this.m_decFromArea = value; }
            get{ return this.m_decFromArea; }
        }
        public decimal ToArea // 面积
        {
            set{ this.m_decToArea = value; }
            get{ return this.m_decToArea; }
        }
        public string HouseTypeCode // 房屋类型
        {
            set{ this.m_strHouseTypeCode = value.Trim(); }
            get{ return this.m_strHouseTypeCode; }
        }
        public string Floor // 楼层
        {
            set{ this.m_strFloor = value.Trim(); }
            get{ return this.m_strFloor; }
        }
        public decimal ChargeArea // 收费面积
        {
            set{ this.m_decChargeArea = value; }
            get{ return this.m_decChargeArea; }
        }
        /// <summary>
        /// FromChargeArea and ToChargeArea follow the same rule as FromArea and ToArea: independent
        /// values with no ordering check.
        /// </summary>
        public decimal FromChargeArea // 收费面积
        {
            set{ this.m_decFromChargeArea = value; }
            get{ return this.m_decFromChargeArea; }
        }
        public decimal ToChargeArea // 收费面积
        {
            set{ this.m_decToChargeArea = value; }
            get{ return this.m_decToChargeArea; }
        }
        public int PersonNumber // 容纳人数
        {
            set{ this.m_nPersonNumber = value; }
            get{ return this.m_nPersonNumber; }
        }
        /// <summary>
        /// FromPersonNumber and ToPersonNumber are likewise stored without any relation to
        /// PersonNumber being enforced.
        /// </summary>
        public int FromPersonNumber // 容纳人数
        {
            set{ this.m_nFromPersonNumber = value; }
            get{ return this.m_nFromPersonNumber; }
        }
        public int ToPersonNumber // 容纳人数
        {
            set{ this.m_nToPersonNumber = value; }
            get{ return this.m_nToPersonNumber; }
        }
        public string Intro // 简介
        {
            set{ this.m_strIntro = value.Trim(); }
            get{ return this.m_strIntro; }
        }
        /// <summary>
        /// Remark uses the same trimming rule as the other string properties, so a null value
        /// throws.
        /// </summary>
        public string Remark // 备注
        {
            set{ this.m_strRemark = value.Trim(); }
            get{ return this.m_strRemark; }
        }
      
        #endregion

        # region ISerializable 成员

        /// <summary>
        /// 从二进制流中还原
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化信息</param>
        protected override void Deserialize( SerializationInfo info, StreamingContext context )
        {
            // Repeats the serialization constructor's reads key for key. Both must stay identical
            // so every binary restore path produces the same state.
            this.m_strHouseId = info.GetString("HouseId"); // 房屋Id
            this.m_strTeacherCode = info.GetString("TeacherCode"); // 教师代码
            this.m_strAddress = info.GetString("Address"); // 地址
            this.m_decArea = info.GetDecimal("Area"); // 面积
            this.m_decFromArea = info.GetDecimal("FromArea"); // 面积
            this.m_decToArea = info.GetDecimal("ToArea"); // 面积
            this.m_strHouseTypeCode = info.GetString("HouseTypeCode"); // 房屋类型
            this.m_strFloor = info.GetString("Floor"); // 楼层
            this.m_decChargeArea = info.GetDecimal("ChargeArea"); // 收费面积
            this.m_decFromChargeArea = info.GetDecimal("FromChargeArea"); // 收费面积
            this.m_decToChargeArea = info.GetDecimal("ToChargeArea"); // 收费面积
            this.m_nPersonNumber = info.GetInt32("PersonNumber"); // 容纳人数
            this.m_nFromPersonNumber = info.GetInt32("FromPersonNumber"); // 容纳人数
            this.m_nToPersonNumber = info.GetInt32("ToPersonNumber"); // 容纳人数
            this.m_strIntro = info.GetString("Intro"); // 简介
            this.m_strRemark = info.GetString("Remark"); // 备注
        }

        /// <summary>
        /// 写入到二进制流中保存
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化信息</param>
        protected override void Serialize( SerializationInfo info, StreamingContext context )
        {
            // Writes sixteen entries keyed by property name with explicit types. The key set and
            // types are what the serialization constructor and Deserialize read back, so renaming
            // a key here breaks reading.
            info.AddValue("HouseId",this.m_strHouseId,typeof(string)); // 房屋Id
            info.AddValue("TeacherCode",this.m_strTeacherCode,typeof(string)); // 教师代码
            info.AddValue("Address",this.m_strAddress,typeof(string)); // 地址
            // Decimals are written with typeof(decimal), so GetDecimal on the reading side returns
            // the exact value, including decimal.MinValue.
            info.AddValue("Area",this.m_decArea,typeof(decimal)); // 面积
            info.AddValue("FromArea",this.m_decFromArea,typeof(decimal)); // 面积
            info.AddValue("ToArea",this.m_decToArea,typeof(decimal)); // 面积
            info.AddValue("HouseTypeCode",this.m_strHouseTypeCode,typeof(string)); // 房屋类型
            info.AddValue("Floor",this.m_strFloor,typeof(string)); // 楼层
            info.AddValue("ChargeArea",this.m_decChargeArea,typeof(decimal)); // 收费面积
            info.AddValue("FromChargeArea",this.m_decFromChargeArea,typeof(decimal)); // 收费面积
            info.AddValue("ToChargeArea",this.m_decToChargeArea,typeof(decimal)); // 收费面积
            info.AddValue("PersonNumber",this.m_nPersonNumber,typeof(int)); // 容纳人数
            info.AddValue("FromPersonNumber",this.m_nFromPersonNumber,typeof(int)); // 容纳人数
            info.AddValue("ToPersonNumber",this.m_nToPersonNumber,typeof(int)); // 容纳人数
            info.AddValue("Intro",this.m_strIntro,typeof(string)); // 简介
            info.AddValue("Remark",this.m_strRemark,typeof(string)); // 备注
        }

        /// <summary>
        /// 从XML格式的网络流中解析
        /// </summary>
        /// <param name="reader">XML格式的网络流</param>
        protected override void XmlDeserialize( XmlReader reader )
        {
            // Reads by position only: each XmlSerializer consumes the next element of its type.
            // The order string, string, string, decimal ×3, string, string, decimal ×3, int ×3,
            // string, string must match XmlSerialize exactly. Swapping two string reads would
            // silently exchange their values, while swapping a string read with a decimal read
            // makes XmlSerializer throw.
            XmlSerializer xmlSerialer = null;
            xmlSerialer = new XmlSerializer( typeof(string) ) ; //  房屋Id
            this.m_strHouseId = ( string ) xmlSerialer.Deserialize( reader );
            xmlSerialer = new XmlSerializer( typeof(string) ) ; //  教师代码
            this.m_strTeacherCode = ( string ) xmlSerialer.Deserialize( reader );
            xmlSerialer = new XmlSerializer( typeof(string) ) ; //  地址
            this.m_strAddress = ( string ) xmlSerialer.Deserialize( reader );
            xmlSerialer = new XmlSerializer( typeof(decimal) ) ; //  面积
            // A fresh serializer is created for each value because each instance is bound to the
            // one type passed to its constructor; reusing a decimal serializer for a string would
            // throw.
            this.m_decArea = ( decimal ) xmlSerialer.Deserialize( reader );
            xmlSerialer = new XmlSerializer( typeof(decimal) ) ; //  面积
            this.m_decFromArea = ( decimal ) xmlSerialer.Deserialize( reader );
            xmlSerialer = new XmlSerializer( typeof(decimal) ) ; //  面积
            this.m_decToArea = ( decimal ) xmlSerialer.Deserialize( reader );
            xmlSerialer = new XmlSerializer( typeof(string) ) ; //  房屋类型
            this.m_strHouseTypeCode = ( string ) xmlSerialer.Deserialize( reader );
            xmlSerialer = new XmlSerializer( typeof(string) ) ; //  楼层
            this.m_strFloor = ( string ) xmlSerialer.Deserialize( reader );
            xmlSerialer = new XmlSerializer( typeof(decimal) ) ; //  收费面积
            this.m_decChargeArea = ( decimal ) xmlSerialer.Deserialize( reader );
            xmlSerialer = new XmlSerializer( typeof(decimal) ) ; //  收费面积
            this.m_decFromChargeArea = ( decimal ) xmlSerialer.Deserialize( reader );
            xmlSerialer = new XmlSerializer( typeof(decimal) ) ; //  收费面积
            this.m_decToChargeArea = ( decimal ) xmlSerialer.Deserialize( reader );
            xmlSerialer = new XmlSerializer( typeof(int) ) ; //  容纳人数
            // The three integer counts are read back to back here, so their relative order must
            // match the three integer writes in XmlSerialize.
            this.m_nPersonNumber = ( int ) xmlSerialer.Deserialize( reader );
            xmlSerialer = new XmlSerializer( typeof(int) ) ; //  容纳人数
            this.m_nFromPersonNumber = ( int ) xmlSerialer.Deserialize( reader );
            xmlSerialer = new XmlSerializer( typeof(int) ) ; //  容纳人数
            this.m_nToPersonNumber = ( int ) xmlSerialer.Deserialize( reader );
            xmlSerialer = new XmlSerializer( typeof(string) ) ; //  简介
            this.m_strIntro = ( string ) xmlSerialer.Deserialize( reader );
            xmlSerialer = new XmlSerializer( typeof(string) ) ; //  备注
            this.m_strRemark = ( string ) xmlSerialer.Deserialize( reader );
        }

        /// <summary>
        /// 系列化到XML格式的网络流中
        /// </summary>
        /// <param name="writer">XML格式的网络流</param>
        protected override void XmlSerialize( XmlWriter writer )
        {
            // Writes one XML fragment per field in declaration order. The fragments carry only
            // type element names, not field names, so this order is the sole way XmlDeserialize
            // knows which value belongs to which field.
            XmlSerializer xmlSerialer = null;
            xmlSerialer = new XmlSerializer( typeof(string) ) ; //  房屋Id
            xmlSerialer.Serialize( writer , this.m_strHouseId );
            xmlSerialer = new XmlSerializer( typeof(string) ) ; //  教师代码
            xmlSerialer.Serialize( writer , this.m_strTeacherCode );
            xmlSerialer = new XmlSerializer( typeof(string) ) ; //  地址
            xmlSerialer.Serialize( writer , this.m_strAddress );
            xmlSerialer = new XmlSerializer( typeof(decimal) ) ; //  面积
            xmlSerialer.Serialize( writer , this.m_decArea );
            xmlSerialer = new XmlSerializer( typeof(decimal) ) ; //  面积
            xmlSerialer.Serialize( writer , this.m_decFromArea );
            xmlSerialer = new XmlSerializer( typeof(decimal) ) ; //  面积
            xmlSerialer.Serialize( writer , this.m_decToArea );
            xmlSerialer = new XmlSerializer( typeof(string) ) ; //  房屋类型
            xmlSerialer.Serialize( writer , this.m_strHouseTypeCode );
            xmlSerialer = new XmlSerializer( typeof(string) ) ; //  楼层
            xmlSerialer.Serialize( writer , this.m_strFloor );
            xmlSerialer = new XmlSerializer( typeof(decimal) ) ; //  收费面积
            xmlSerialer.Serialize( writer , this.m_decChargeArea );
            xmlSerialer = new XmlSerializer( typeof(decimal) ) ; //  收费面积
            xmlSerialer.Serialize( writer , this.m_decFromChargeArea );
            xmlSerialer = new XmlSerializer( typeof(decimal) ) ; //  收费面积
            xmlSerialer.Serialize( writer , this.m_decToChargeArea );
            xmlSerialer = new XmlSerializer( typeof(int) ) ; //  容纳人数
            // The three counts are written consecutively as int elements. Inserting a new int
            // field between them would shift every following value on the reading side.
            xmlSerialer.Serialize( writer , this.m_nPersonNumber );
            xmlSerialer = new XmlSerializer( typeof(int) ) ; //  容纳人数
            xmlSerialer.Serialize( writer , this.m_nFromPersonNumber );
            xmlSerialer = new XmlSerializer( typeof(int) ) ; //  容纳人数
            xmlSerialer.Serialize( writer , this.m_nToPersonNumber );
            xmlSerialer = new XmlSerializer( typeof(string) ) ; //  简介
            xmlSerialer.Serialize( writer , this.m_strIntro );
            xmlSerialer = new XmlSerializer( typeof(string) ) ; //  备注
            xmlSerialer.Serialize( writer , this.m_strRemark );
        }
        #endregion
       
        #region ICoExchangeable 成员

        // Creates a deep copy of this object.
        public override object Clone()
        {
            // The copy constructor copies all sixteen field values. These are strings, decimals
            // and ints, none of which can be changed in place, so the copy is independent of this
            // object.
            return new TBrTeacherPersonnelHouse( this );
        }
        #endregion
        #region Json
       /// <summary>
       /// Writes the same sixteen keys as Serialize, so JSON keys and binary keys stay identical.
       /// The typed JsonSet helpers come from TBoDatum.
       /// </summary>
       protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element, "HouseId", this.m_strHouseId);
            JsonSetString(element, "TeacherCode", this.m_strTeacherCode);
            JsonSetString(element, "Address", this.m_strAddress);
            // Decimal fields use JsonSetDecimal, and decimal.MinValue is passed through like any
            // other value.
            JsonSetDecimal(element, "Area", this.m_decArea);
            JsonSetDecimal(element, "FromArea", this.m_decFromArea);
            JsonSetDecimal(element, "ToArea", this.m_decToArea);
            JsonSetString(element, "HouseTypeCode", this.m_strHouseTypeCode);
            JsonSetString(element, "Floor", this.m_strFloor);
            JsonSetDecimal(element, "ChargeArea", this.m_decChargeArea);
            JsonSetDecimal(element, "FromChargeArea", this.m_decFromChargeArea);
            JsonSetDecimal(element, "ToChargeArea", this.m_decToChargeArea);
            // The three counts use JsonSetInteger, so int.MinValue is written like any other
            // number.
            JsonSetInteger(element, "PersonNumber", this.m_nPersonNumber);
            JsonSetInteger(element, "FromPersonNumber", this.m_nFromPersonNumber);
            JsonSetInteger(element, "ToPersonNumber", this.m_nToPersonNumber);
            JsonSetString(element, "Intro", this.m_strIntro);
            JsonSetString(element, "Remark", this.m_strRemark);

        }

        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Reads each key with the JsonGet helper matching how it was written. Results go
            // straight into the backing fields, so loaded strings skip the trimming the setters
            // would apply.
            this.m_strHouseId = JsonGetString(element,"HouseId");
            this.m_strTeacherCode = JsonGetString(element,"TeacherCode");
            this.m_strAddress = JsonGetString(element,"Address");
            // Decimal keys are read back with JsonGetDecimal, the counterpart of the
            // JsonSetDecimal calls in SaveToJsonElement.
            this.m_decArea = JsonGetDecimal( element, "Area" );  
            this.m_decFromArea = JsonGetDecimal( element, "FromArea" );  
            this.m_decToArea = JsonGetDecimal( element, "ToArea" );  
            this.m_strHouseTypeCode = JsonGetString(element,"HouseTypeCode");
            this.m_strFloor = JsonGetString(element,"Floor");
            this.m_decChargeArea = JsonGetDecimal( element, "ChargeArea" );  
            this.m_decFromChargeArea = JsonGetDecimal( element, "FromChargeArea" );  
            this.m_decToChargeArea = JsonGetDecimal( element, "ToChargeArea" );  
            // Integer keys are read with JsonGetInteger, mirroring the JsonSetInteger calls above.
            this.m_nPersonNumber = JsonGetInteger( element, "PersonNumber" );  
            this.m_nFromPersonNumber = JsonGetInteger( element, "FromPersonNumber" );  
            this.m_nToPersonNumber = JsonGetInteger( element, "ToPersonNumber" );  
            this.m_strIntro = JsonGetString(element,"Intro");
            this.m_strRemark = JsonGetString(element,"Remark");

        }
        #endregion
    }

   
}
