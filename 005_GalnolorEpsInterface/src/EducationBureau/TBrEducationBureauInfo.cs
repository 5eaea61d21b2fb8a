/*
 * Carries a record of thirty-one values: codes, names, contact details, staffing counts,
 * three-state flags, maker and editor names and times, From/To pairs, a query name and an array of
 * unit codes. It moves them through four forms. Binary serialization writes named
 * SerializationInfo entries in Serialize, which Deserialize and the protected constructor read
 * back. XML writes an unnamed sequence of XmlSerializer elements whose order alone identifies each
 * field. JSON fills a Hashtable keyed by property name. String setters trim their input, while the
 * other setters store values as given, and Clone copies through the copy constructor.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Data.SqlTypes;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.EducationBureau{
    /// <summary>
    /// 教育局信息数据类。
    /// </summary>
    [Serializable]
    public class TBrEducationBureauInfo: TBoDatum{
        /// <summary>
        /// Like every string field below, this holds the trimmed form once it is set through its
        /// property, but the serialization and JSON paths assign it directly without trimming.
        /// </summary>
        private string m_strUnitCode;
        private string m_strUnitName;
        private string m_strShortName;
        private string m_strEnglishName;
        private string m_strProvinceCode;
        private string m_strCityCode;
        private string m_strCountyCode;
        private string m_strZipCode;
        /// <summary>
        /// Starts at int.MinValue rather than 0, so a count of 0 set by a caller stays
        /// distinguishable from the initial state.
        /// </summary>
        private int m_nStaffingNumber;
        /// <summary>
        /// This and the next field are carried through copying and every serialization path exactly
        /// like StaffingNumber, but no code here relates them to it or to each other.
        /// </summary>
        private int m_nFromStaffingNumber;
        private int m_nToStaffingNumber;
        private string m_strAddress;
        private string m_strLinkMan;
        private string m_strLinkPhone;
        private string m_strWebsite;
        private string m_strIntro;
        /// <summary>
        /// A CoBooleanType rather than bool, so besides its other values the field can hold
        /// Unknown, which the parameterless constructor assigns.
        /// </summary>
        private CoBooleanType m_IsEntity;
        /// <summary>
        /// Typed as CoEnumerateInteger and set to CoEnumerateInteger.Unknown by the parameterless
        /// constructor.
        /// </summary>
        private CoEnumerateInteger m_CheckState;
        private CoBooleanType m_IsFail;
        private string m_strMakeMan;
        private DateTime m_MakeTime;
        /// <summary>
        /// Not assigned in the parameterless constructor, so it keeps default(DateTime), which is
        /// the same value as DateTime.MinValue; the same holds for ToMakeTime, FromEditTime and
        /// ToEditTime.
        /// </summary>
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        private string m_strEditMan;
        private DateTime m_EditTime;
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        private string m_strRemark;
        private CoBooleanType m_IsDelete;
        private string m_strQueryName;
        /// <summary>
        /// Unlike the other fields, an array. It is handed around by reference in the copy
        /// constructor and the property, so a copy and its source can share one array object.
        /// </summary>
        private string[] m_UnitCodes;

        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrEducationBureauInfo(){
            // Strings start as string.Empty rather than null, so getters on a newly built object
            // return empty strings.
            this.m_strUnitCode = string.Empty;
            this.m_strUnitName = string.Empty;
            this.m_strShortName = string.Empty;
            this.m_strEnglishName = string.Empty;
            this.m_strProvinceCode = string.Empty;
            this.m_strCityCode = string.Empty;
            this.m_strCountyCode = string.Empty;
            this.m_strZipCode = string.Empty;
            // All three staffing values share the int.MinValue start, and the serializers write it
            // out unchanged, for example as -2147483648 in XML.
            this.m_nStaffingNumber = int.MinValue;
            this.m_nFromStaffingNumber = int.MinValue;
            this.m_nToStaffingNumber = int.MinValue;
            this.m_strAddress = string.Empty;
            this.m_strLinkMan = string.Empty;
            this.m_strLinkPhone = string.Empty;
            this.m_strWebsite = string.Empty;
            this.m_strIntro = string.Empty;
            // All three CoBooleanType fields start as Unknown; CheckState likewise starts as its
            // own Unknown.
            this.m_IsEntity = CoBooleanType.Unknown;
            this.m_CheckState = CoEnumerateInteger.Unknown;
            this.m_IsFail = CoBooleanType.Unknown;
            this.m_strMakeMan = string.Empty;
            // MakeTime and EditTime are set explicitly to DateTime.MinValue; their From/To
            // partners reach the same value through default initialization.
            this.m_MakeTime = DateTime.MinValue;
            this.m_strEditMan = string.Empty;
            this.m_EditTime = DateTime.MinValue;
            this.m_strRemark = string.Empty;
            this.m_IsDelete = CoBooleanType.Unknown;
            this.m_strQueryName = string.Empty;
            // An empty array rather than null, so code that reads UnitCodes.Length on a new object
            // gets 0.
            this.m_UnitCodes = new string[0];
        }

        /// <summary>
        /// 拷贝构造函数。
        /// </summary>
        /// <param name="reference"></param>
        public TBrEducationBureauInfo(TBrEducationBureauInfo reference){
            // On a null reference no field is assigned, so strings stay null and ints stay 0, not
            // the string.Empty and int.MinValue defaults of the parameterless constructor.
            if(reference == null) return;
            // Values are read through the reference's getters, which return the stored fields
            // unchanged, so this yields the same values as reading the fields directly.
            this.m_strUnitCode = reference.UnitCode;
            this.m_strUnitName = reference.UnitName;
            this.m_strShortName = reference.ShortName;
            this.m_strEnglishName = reference.EnglishName;
            this.m_strProvinceCode = reference.ProvinceCode;
            this.m_strCityCode = reference.CityCode;
            this.m_strCountyCode = reference.CountyCode;
            this.m_strZipCode = reference.ZipCode;
            this.m_nStaffingNumber = reference.StaffingNumber;
            this.m_nFromStaffingNumber = reference.FromStaffingNumber;
            this.m_nToStaffingNumber = reference.ToStaffingNumber;
            this.m_strAddress = reference.Address;
            this.m_strLinkMan = reference.LinkMan;
            this.m_strLinkPhone = reference.LinkPhone;
            this.m_strWebsite = reference.Website;
            this.m_strIntro = reference.Intro;
            this.m_IsEntity = reference.IsEntity;
            this.m_CheckState = reference.CheckState;
            this.m_IsFail = reference.IsFail;
            this.m_strMakeMan = reference.MakeMan;
            this.m_MakeTime = reference.MakeTime;
            this.m_FromMakeTime = reference.FromMakeTime;
            this.m_ToMakeTime = reference.ToMakeTime;
            this.m_strEditMan = reference.EditMan;
            this.m_EditTime = reference.EditTime;
            this.m_FromEditTime = reference.FromEditTime;
            this.m_ToEditTime = reference.ToEditTime;
            this.m_strRemark = reference.Remark;
            this.m_IsDelete = reference.IsDelete;
            this.m_strQueryName = reference.QueryName;
            // Array assignment copies the reference, not the elements: changing an element through
            // one object's UnitCodes is seen by the other.
            this.m_UnitCodes = reference.UnitCodes;
        }

        /// <summary>
        /// Reads values back by the names Serialize writes them under. GetString, GetDateTime and
        /// GetValue throw SerializationException when a name is absent from the stream.
        /// </summary>
        protected TBrEducationBureauInfo(SerializationInfo info, StreamingContext context):base(info, context){
            this.m_strUnitCode = info.GetString("UnitCode");
            this.m_strUnitName = info.GetString("UnitName");
            this.m_strShortName = info.GetString("ShortName");
            this.m_strEnglishName = info.GetString("EnglishName");
            this.m_strProvinceCode = info.GetString("ProvinceCode");
            this.m_strCityCode = info.GetString("CityCode");
            this.m_strCountyCode = info.GetString("CountyCode");
            this.m_strZipCode = info.GetString("ZipCode");
            this.m_strAddress = info.GetString("Address");
            this.m_strLinkMan = info.GetString("LinkMan");
            this.m_strLinkPhone = info.GetString("LinkPhone");
            this.m_strWebsite = info.GetString("Website");
            this.m_strIntro = info.GetString("Intro");
            // Enum-typed values go through GetValue with an explicit type and a cast, matching the
            // typeof argument Serialize passes for them.
            this.m_IsEntity = (CoBooleanType)info.GetValue("IsEntity", typeof (CoBooleanType));
            this.m_CheckState = (CoEnumerateInteger)info.GetValue("CheckState", typeof (CoEnumerateInteger));
            this.m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof (CoBooleanType));
            this.m_strMakeMan = info.GetString("MakeMan");
            this.m_MakeTime = info.GetDateTime("MakeTime");
            this.m_FromMakeTime = info.GetDateTime("FromMakeTime");
            this.m_ToMakeTime = info.GetDateTime("ToMakeTime");
            this.m_strEditMan = info.GetString("EditMan");
            this.m_EditTime = info.GetDateTime("EditTime");
            this.m_FromEditTime = info.GetDateTime("FromEditTime");
            this.m_ToEditTime = info.GetDateTime("ToEditTime");
            this.m_strRemark = info.GetString("Remark");
            this.m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof (CoBooleanType));
            this.m_strQueryName = info.GetString("QueryName");
            // The array comes back as written, including null if a null array was serialized.
            this.m_UnitCodes = (string[])info.GetValue("UnitCodes", typeof(string[]));
        }

        /// <summary>
        /// 教育局编码属性。
        /// </summary>
        public string UnitCode{
            set{
                // Trim removes leading and trailing white space, so " 4401 " is stored as "4401";
                // a null value throws NullReferenceException here, as in every trimming setter.
                m_strUnitCode = value.Trim();
            }
            get{return m_strUnitCode;}
        }

        /// <summary>
        /// 教育局名称属性。
        /// </summary>
        public string UnitName{
            set{
                m_strUnitName = value.Trim();
            }
            get{return m_strUnitName;}
        }

        /// <summary>
        /// 简称属性。
        /// </summary>
        public string ShortName{
            set{
                // Trimmed like UnitCode, so the getter never returns surrounding spaces for a
                // value set through this property.
                m_strShortName = value.Trim();
            }
            get{return m_strShortName;}
        }

        /// <summary>
        /// 英文名称属性。
        /// </summary>
        public string EnglishName{
            set{
                m_strEnglishName = value.Trim();
            }
            get{return m_strEnglishName;}
        }

        /// <summary>
        /// 所在省编码属性。
        /// </summary>
        public string ProvinceCode{
            set{
                // Province, city and county codes are three separate strings, each trimmed on its
                // own; no code here checks that they agree.
                m_strProvinceCode = value.Trim();
            }
            get{return m_strProvinceCode;}
        }

        /// <summary>
        /// 所在市编码属性。
        /// </summary>
        public string CityCode{
            set{
                m_strCityCode = value.Trim();
            }
            get{return m_strCityCode;}
        }

        /// <summary>
        /// 所在县编码属性。
        /// </summary>
        public string CountyCode{
            set{
                m_strCountyCode = value.Trim();
            }
            get{return m_strCountyCode;}
        }

        /// <summary>
        /// 邮编属性。
        /// </summary>
        public string ZipCode{
            set{
                // Stored as trimmed text, not parsed, so an empty or non-numeric value is
                // accepted.
                m_strZipCode = value.Trim();
            }
            get{return m_strZipCode;}
        }

        /// <summary>
        /// 编制人数属性。
        /// </summary>
        public int StaffingNumber{
            set{
                // Stored as given with no range check, so negative values and int.MinValue can be
                // set back in.
                m_nStaffingNumber = value;
            }
            get{return m_nStaffingNumber;}
        }

        /// <summary>
        /// 编制人数开始属性。
        /// </summary>
        public int FromStaffingNumber{
            set{
                // Stored as given; the setter does not compare it with ToStaffingNumber.
                m_nFromStaffingNumber = value;
            }
            get{return m_nFromStaffingNumber;}
        }

        /// <summary>
        /// 编制人数终止属性。
        /// </summary>
        public int ToStaffingNumber{
            set{
                // Stored as given; the setter does not compare it with FromStaffingNumber.
                m_nToStaffingNumber = value;
            }
            get{return m_nToStaffingNumber;}
        }

        /// <summary>
        /// 地址属性。
        /// </summary>
        public string Address{
            set{
                m_strAddress = value.Trim();
            }
            get{return m_strAddress;}
        }

        /// <summary>
        /// 联系人属性。
        /// </summary>
        public string LinkMan{
            set{
                m_strLinkMan = value.Trim();
            }
            get{return m_strLinkMan;}
        }

        /// <summary>
        /// 联系人电话属性。
        /// </summary>
        public string LinkPhone{
            set{
                // Kept as trimmed free text, not validated as a number.
                m_strLinkPhone = value.Trim();
            }
            get{return m_strLinkPhone;}
        }

        /// <summary>
        /// 网址属性。
        /// </summary>
        public string Website{
            set{
                // Kept as trimmed free text, not validated as a URL.
                m_strWebsite = value.Trim();
            }
            get{return m_strWebsite;}
        }

        /// <summary>
        /// 简介属性。
        /// </summary>
        public string Intro{
            set{
                m_strIntro = value.Trim();
            }
            get{return m_strIntro;}
        }

        /// <summary>
        /// 是否已注册属性。
        /// </summary>
        public CoBooleanType IsEntity{
            set{
                // Any CoBooleanType value, including Unknown, is accepted as it is.
                m_IsEntity = value;
            }
            get{return m_IsEntity;}
        }

        /// <summary>
        /// 审核状态属性。
        /// </summary>
        public CoEnumerateInteger CheckState{
            set{
                // Any CoEnumerateInteger value is accepted as it is.
                m_CheckState = value;
            }
            get{return m_CheckState;}
        }

        /// <summary>
        /// 是否审核不通过属性。
        /// </summary>
        public CoBooleanType IsFail{
            set{
                m_IsFail = value;
            }
            get{return m_IsFail;}
        }

        /// <summary>
        /// 成立人属性。
        /// </summary>
        public string MakeMan{
            set{
                m_strMakeMan = value.Trim();
            }
            get{return m_strMakeMan;}
        }

        /// <summary>
        /// 成立时间属性。
        /// </summary>
        public DateTime MakeTime{
            set{
                // DateTime values are stored unchanged, including their Kind, and no code here
                // compares them with the From/To pairs.
                m_MakeTime = value;
            }
            get{return m_MakeTime;}
        }

        /// <summary>
        /// 成立时间开始属性。
        /// </summary>
        public DateTime FromMakeTime{
            set{
                // Stored as given; the setter does not compare it with ToMakeTime.
                m_FromMakeTime = value;
            }
            get{return m_FromMakeTime;}
        }

        /// <summary>
        /// 成立时间终止属性。
        /// </summary>
        public DateTime ToMakeTime{
            set{
                m_ToMakeTime = value;
            }
            get{return m_ToMakeTime;}
        }

        /// <summary>
        /// 备案人属性。
        /// </summary>
        public string EditMan{
            set{
                m_strEditMan = value.Trim();
            }
            get{return m_strEditMan;}
        }

        /// <summary>
        /// 备案时间属性。
        /// </summary>
        public DateTime EditTime{
            set{
                m_EditTime = value;
            }
            get{return m_EditTime;}
        }

        /// <summary>
        /// 备案时间开始属性。
        /// </summary>
        public DateTime FromEditTime{
            set{
                // Stored as given; the setter does not compare it with ToEditTime.
                m_FromEditTime = value;
            }
            get{return m_FromEditTime;}
        }

        /// <summary>
        /// 备案时间终止属性。
        /// </summary>
        public DateTime ToEditTime{
            set{
                m_ToEditTime = value;
            }
            get{return m_ToEditTime;}
        }

        /// <summary>
        /// 备注属性。
        /// </summary>
        public string Remark{
            set{
                m_strRemark = value.Trim();
            }
            get{return m_strRemark;}
        }

        /// <summary>
        /// 是否已删除标志属性。
        /// </summary>
        public CoBooleanType IsDelete{
            set{
                // Stored as given like the other flags; nothing in this class removes the record
                // or reacts to the flag.
                m_IsDelete = value;
            }
            get{return m_IsDelete;}
        }

        /// <summary>
        /// 查询名称属性。
        /// </summary>
        public string QueryName{
            set{
                // Trimmed like the other strings, so a value of only spaces becomes string.Empty.
                m_strQueryName = value.Trim();
            }
            get{return m_strQueryName;}
        }

        /// <summary>
        /// 教育局编码集属性。
        /// </summary>
        public string[] UnitCodes{
            set{
                // Stores the caller's array without copying it and accepts null, unlike the
                // trimming string setters, which throw on null.
                m_UnitCodes = value;
            }
            get{return m_UnitCodes;}
        }

        /// <summary>
        /// Reads back every one of the thirty-one names that Serialize writes, so any name added or
        /// renamed there must change here too.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context){
            this.m_strUnitCode = info.GetString("UnitCode");
            this.m_strUnitName = info.GetString("UnitName");
            this.m_strShortName = info.GetString("ShortName");
            this.m_strEnglishName = info.GetString("EnglishName");
            this.m_strProvinceCode = info.GetString("ProvinceCode");
            this.m_strCityCode = info.GetString("CityCode");
            this.m_strCountyCode = info.GetString("CountyCode");
            this.m_strZipCode = info.GetString("ZipCode");
            // GetInt32 returns the stored int, so an int.MinValue written by Serialize comes back
            // as int.MinValue.
            this.m_nStaffingNumber = info.GetInt32("StaffingNumber");
            this.m_nFromStaffingNumber = info.GetInt32("FromStaffingNumber");
            this.m_nToStaffingNumber = info.GetInt32("ToStaffingNumber");
            this.m_strAddress = info.GetString("Address");
            this.m_strLinkMan = info.GetString("LinkMan");
            this.m_strLinkPhone = info.GetString("LinkPhone");
            this.m_strWebsite = info.GetString("Website");
            this.m_strIntro = info.GetString("Intro");
            this.m_IsEntity = (CoBooleanType)info.GetValue("IsEntity", typeof (CoBooleanType));
            this.m_CheckState = (CoEnumerateInteger)info.GetValue("CheckState", typeof (CoEnumerateInteger));
            this.m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof (CoBooleanType));
            this.m_strMakeMan = info.GetString("MakeMan");
            this.m_MakeTime = info.GetDateTime("MakeTime");
            this.m_FromMakeTime = info.GetDateTime("FromMakeTime");
            this.m_ToMakeTime = info.GetDateTime("ToMakeTime");
            this.m_strEditMan = info.GetString("EditMan");
            this.m_EditTime = info.GetDateTime("EditTime");
            this.m_FromEditTime = info.GetDateTime("FromEditTime");
            this.m_ToEditTime = info.GetDateTime("ToEditTime");
            this.m_strRemark = info.GetString("Remark");
            this.m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof (CoBooleanType));
            this.m_strQueryName = info.GetString("QueryName");
            this.m_UnitCodes = (string[])info.GetValue("UnitCodes", typeof(string[]));
        }

        /// <summary>
        /// The first argument of each AddValue is the key that Deserialize and the serialization
        /// constructor look up; the order of these calls does not matter, but the names must match.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context){
            info.AddValue("UnitCode",  this.m_strUnitCode, typeof (string));
            info.AddValue("UnitName",  this.m_strUnitName, typeof (string));
            info.AddValue("ShortName",  this.m_strShortName, typeof (string));
            info.AddValue("EnglishName",  this.m_strEnglishName, typeof (string));
            info.AddValue("ProvinceCode",  this.m_strProvinceCode, typeof (string));
            info.AddValue("CityCode",  this.m_strCityCode, typeof (string));
            info.AddValue("CountyCode",  this.m_strCountyCode, typeof (string));
            info.AddValue("ZipCode",  this.m_strZipCode, typeof (string));
            // The declared type int must agree with the GetInt32 calls on the reading side.
            info.AddValue("StaffingNumber",  this.m_nStaffingNumber, typeof (int));
            info.AddValue("FromStaffingNumber",  this.m_nFromStaffingNumber, typeof (int));
            info.AddValue("ToStaffingNumber",  this.m_nToStaffingNumber, typeof (int));
            info.AddValue("Address",  this.m_strAddress, typeof (string));
            info.AddValue("LinkMan",  this.m_strLinkMan, typeof (string));
            info.AddValue("LinkPhone",  this.m_strLinkPhone, typeof (string));
            info.AddValue("Website",  this.m_strWebsite, typeof (string));
            info.AddValue("Intro",  this.m_strIntro, typeof (string));
            info.AddValue("IsEntity",  this.m_IsEntity, typeof (CoBooleanType));
            info.AddValue("CheckState",  this.m_CheckState, typeof (CoEnumerateInteger));
            info.AddValue("IsFail",  this.m_IsFail, typeof (CoBooleanType));
            info.AddValue("MakeMan",  this.m_strMakeMan, typeof (string));
            info.AddValue("MakeTime",  this.m_MakeTime, typeof (DateTime));
            info.AddValue("FromMakeTime",  this.m_FromMakeTime, typeof (DateTime));
            info.AddValue("ToMakeTime",  this.m_ToMakeTime, typeof (DateTime));
            info.AddValue("EditMan",  this.m_strEditMan, typeof (string));
            info.AddValue("EditTime",  this.m_EditTime, typeof (DateTime));
            info.AddValue("FromEditTime",  this.m_FromEditTime, typeof (DateTime));
            info.AddValue("ToEditTime",  this.m_ToEditTime, typeof (DateTime));
            info.AddValue("Remark",  this.m_strRemark, typeof (string));
            info.AddValue("IsDelete",  this.m_IsDelete, typeof (CoBooleanType));
            info.AddValue("QueryName",  this.m_strQueryName, typeof (string));
            // The array is handed to SerializationInfo as one value, so its elements, and a null
            // array, go through as they are.
            info.AddValue("UnitCodes", this.m_UnitCodes, typeof(string[]));
        }

        /// <summary>
        /// Purely positional: each Deserialize call consumes the next element from the reader. This
        /// sequence must match XmlSerialize call for call, or values land in the wrong fields or
        /// the cast fails.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader){
            XmlSerializer serializer;
            serializer = new XmlSerializer (typeof(string));
            // A new XmlSerializer is built for each value even when the type repeats, so each step
            // reads exactly one element of the stated type.
            this.m_strUnitCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer (typeof(string));
            this.m_strUnitName = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer (typeof(string));
            this.m_strShortName = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer (typeof(string));
            this.m_strEnglishName = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer (typeof(string));
            this.m_strProvinceCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer (typeof(string));
            this.m_strCityCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer (typeof(string));
            this.m_strCountyCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer (typeof(string));
            this.m_strZipCode = (string)serializer.Deserialize(reader);
            // Reads the next element as an int; if the sequence has shifted and a string element
            // is next, deserialization fails instead of silently mixing fields.
            serializer = new XmlSerializer (typeof(int));
            this.m_nStaffingNumber = (int)serializer.Deserialize(reader);
            serializer = new XmlSerializer (typeof(int));
            this.m_nFromStaffingNumber = (int)serializer.Deserialize(reader);
            serializer = new XmlSerializer (typeof(int));
            this.m_nToStaffingNumber = (int)serializer.Deserialize(reader);
            serializer = new XmlSerializer (typeof(string));
            this.m_strAddress = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer (typeof(string));
            this.m_strLinkMan = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer (typeof(string));
            this.m_strLinkPhone = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer (typeof(string));
            this.m_strWebsite = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer (typeof(string));
            this.m_strIntro = (string)serializer.Deserialize(reader);
            // Enum-typed values are read with serializers built for their own types, mirroring the
            // writing side.
            serializer = new XmlSerializer (typeof(CoBooleanType));
            this.m_IsEntity = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new XmlSerializer (typeof(CoEnumerateInteger));
            this.m_CheckState = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer (typeof(CoBooleanType));
            this.m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new XmlSerializer (typeof(string));
            this.m_strMakeMan = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer (typeof(DateTime));
            this.m_MakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer (typeof(DateTime));
            this.m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer (typeof(DateTime));
            this.m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer (typeof(string));
            this.m_strEditMan = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer (typeof(DateTime));
            this.m_EditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer (typeof(DateTime));
            this.m_FromEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer (typeof(DateTime));
            this.m_ToEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer (typeof(string));
            this.m_strRemark = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer (typeof(CoBooleanType));
            this.m_IsDelete = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new XmlSerializer (typeof(string));
            this.m_strQueryName = (string)serializer.Deserialize(reader);
            // The last element is the string array, read as one element holding its items.
            serializer = new XmlSerializer (typeof(string[]));
            this.m_UnitCodes = (string[])serializer.Deserialize(reader);
        }

        /// <summary>
        /// Writes the fields one after another in declaration order. XmlSerializer names each
        /// element after its type, such as string, int or dateTime, so field identity lives only in
        /// the position.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer){
            XmlSerializer serializer;
            serializer = new XmlSerializer (typeof(string));
            // For example, a UnitCode of "4401" is written as an element named string holding the
            // text 4401, with nothing that marks it as UnitCode.
            serializer.Serialize(writer, this.m_strUnitCode);
            serializer = new XmlSerializer (typeof(string));
            serializer.Serialize(writer, this.m_strUnitName);
            serializer = new XmlSerializer (typeof(string));
            serializer.Serialize(writer, this.m_strShortName);
            serializer = new XmlSerializer (typeof(string));
            serializer.Serialize(writer, this.m_strEnglishName);
            serializer = new XmlSerializer (typeof(string));
            serializer.Serialize(writer, this.m_strProvinceCode);
            serializer = new XmlSerializer (typeof(string));
            serializer.Serialize(writer, this.m_strCityCode);
            serializer = new XmlSerializer (typeof(string));
            serializer.Serialize(writer, this.m_strCountyCode);
            serializer = new XmlSerializer (typeof(string));
            serializer.Serialize(writer, this.m_strZipCode);
            serializer = new XmlSerializer (typeof(int));
            // An int.MinValue staffing number is written as -2147483648 and read back as the same
            // int by XmlDeserialize.
            serializer.Serialize(writer, this.m_nStaffingNumber);
            serializer = new XmlSerializer (typeof(int));
            serializer.Serialize(writer, this.m_nFromStaffingNumber);
            serializer = new XmlSerializer (typeof(int));
            serializer.Serialize(writer, this.m_nToStaffingNumber);
            serializer = new XmlSerializer (typeof(string));
            serializer.Serialize(writer, this.m_strAddress);
            serializer = new XmlSerializer (typeof(string));
            serializer.Serialize(writer, this.m_strLinkMan);
            serializer = new XmlSerializer (typeof(string));
            serializer.Serialize(writer, this.m_strLinkPhone);
            serializer = new XmlSerializer (typeof(string));
            serializer.Serialize(writer, this.m_strWebsite);
            serializer = new XmlSerializer (typeof(string));
            serializer.Serialize(writer, this.m_strIntro);
            serializer = new XmlSerializer (typeof(CoBooleanType));
            serializer.Serialize(writer, this.m_IsEntity);
            serializer = new XmlSerializer (typeof(CoEnumerateInteger));
            serializer.Serialize(writer, this.m_CheckState);
            serializer = new XmlSerializer (typeof(CoBooleanType));
            serializer.Serialize(writer, this.m_IsFail);
            serializer = new XmlSerializer (typeof(string));
            serializer.Serialize(writer, this.m_strMakeMan);
            serializer = new XmlSerializer (typeof(DateTime));
            // DateTime values go through XmlSerializer's own date format, so MinValue round-trips
            // as MinValue.
            serializer.Serialize(writer, this.m_MakeTime);
            serializer = new XmlSerializer (typeof(DateTime));
            serializer.Serialize(writer, this.m_FromMakeTime);
            serializer = new XmlSerializer (typeof(DateTime));
            serializer.Serialize(writer, this.m_ToMakeTime);
            serializer = new XmlSerializer (typeof(string));
            serializer.Serialize(writer, this.m_strEditMan);
            serializer = new XmlSerializer (typeof(DateTime));
            serializer.Serialize(writer, this.m_EditTime);
            serializer = new XmlSerializer (typeof(DateTime));
            serializer.Serialize(writer, this.m_FromEditTime);
            serializer = new XmlSerializer (typeof(DateTime));
            serializer.Serialize(writer, this.m_ToEditTime);
            serializer = new XmlSerializer (typeof(string));
            serializer.Serialize(writer, this.m_strRemark);
            serializer = new XmlSerializer (typeof(CoBooleanType));
            serializer.Serialize(writer, this.m_IsDelete);
            serializer = new XmlSerializer (typeof(string));
            serializer.Serialize(writer, this.m_strQueryName);
            serializer = new XmlSerializer (typeof(string[]));
            // Serializing the array writes an element wrapping one item per string; it is the
            // final element XmlDeserialize expects.
            serializer.Serialize(writer, this.m_UnitCodes);
        }

        public override object Clone(){
            // Copies through the copy constructor, so the clone gets its own scalar fields but
            // shares the UnitCodes array with this object.
            return new TBrEducationBureauInfo(this);
        }

        /// <summary>
        /// Each value is stored under its property name using a helper chosen by its type: string,
        /// integer, CoBooleanType, CoEnumerateInteger, DateTime or string array.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element) {
            this.JsonSetString(element, "UnitCode", this.m_strUnitCode);
            this.JsonSetString(element, "UnitName", this.m_strUnitName);
            this.JsonSetString(element, "ShortName", this.m_strShortName);
            this.JsonSetString(element, "EnglishName", this.m_strEnglishName);
            this.JsonSetString(element, "ProvinceCode", this.m_strProvinceCode);
            this.JsonSetString(element, "CityCode", this.m_strCityCode);
            this.JsonSetString(element, "CountyCode", this.m_strCountyCode);
            this.JsonSetString(element, "ZipCode", this.m_strZipCode);
            // The staffing numbers go through JsonSetInteger, so the int.MinValue start value is
            // passed in like any other number.
            this.JsonSetInteger(element, "StaffingNumber", this.m_nStaffingNumber);
            this.JsonSetInteger(element, "FromStaffingNumber", this.m_nFromStaffingNumber);
            this.JsonSetInteger(element, "ToStaffingNumber", this.m_nToStaffingNumber);
            this.JsonSetString(element, "Address", this.m_strAddress);
            this.JsonSetString(element, "LinkMan", this.m_strLinkMan);
            this.JsonSetString(element, "LinkPhone", this.m_strLinkPhone);
            this.JsonSetString(element, "Website", this.m_strWebsite);
            this.JsonSetString(element, "Intro", this.m_strIntro);
            this.JsonSetBooleanType(element, "IsEntity", this.m_IsEntity);
            this.JsonSetEnumerateInteger(element, "CheckState", this.m_CheckState);
            this.JsonSetBooleanType(element, "IsFail", this.m_IsFail);
            this.JsonSetString(element, "MakeMan", this.m_strMakeMan);
            this.JsonSetDateTime(element, "MakeTime", this.m_MakeTime);
            this.JsonSetDateTime(element, "FromMakeTime", this.m_FromMakeTime);
            this.JsonSetDateTime(element, "ToMakeTime", this.m_ToMakeTime);
            this.JsonSetString(element, "EditMan", this.m_strEditMan);
            this.JsonSetDateTime(element, "EditTime", this.m_EditTime);
            this.JsonSetDateTime(element, "FromEditTime", this.m_FromEditTime);
            this.JsonSetDateTime(element, "ToEditTime", this.m_ToEditTime);
            this.JsonSetString(element, "Remark", this.m_strRemark);
            this.JsonSetBooleanType(element, "IsDelete", this.m_IsDelete);
            this.JsonSetString(element, "QueryName", this.m_strQueryName);
            // The string array has its own helper, JsonSetStringArray.
            this.JsonSetStringArray(element, "UnitCodes", this.m_UnitCodes);
        }

        /// <summary>
        /// Keys and helper types mirror SaveToJsonElement one for one, so a key renamed on one side
        /// must be renamed on the other.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element) {
            // Assigns the field directly rather than through the property, so the value is not
            // trimmed on loading.
            this.m_strUnitCode = this.JsonGetString(element, "UnitCode");
            this.m_strUnitName = this.JsonGetString(element, "UnitName");
            this.m_strShortName = this.JsonGetString(element, "ShortName");
            this.m_strEnglishName = this.JsonGetString(element, "EnglishName");
            this.m_strProvinceCode = this.JsonGetString(element, "ProvinceCode");
            this.m_strCityCode = this.JsonGetString(element, "CityCode");
            this.m_strCountyCode = this.JsonGetString(element, "CountyCode");
            this.m_strZipCode = this.JsonGetString(element, "ZipCode");
            this.m_nStaffingNumber = this.JsonGetInteger(element, "StaffingNumber");
            this.m_nFromStaffingNumber = this.JsonGetInteger(element, "FromStaffingNumber");
            this.m_nToStaffingNumber = this.JsonGetInteger(element, "ToStaffingNumber");
            this.m_strAddress = this.JsonGetString(element, "Address");
            this.m_strLinkMan = this.JsonGetString(element, "LinkMan");
            this.m_strLinkPhone = this.JsonGetString(element, "LinkPhone");
            this.m_strWebsite = this.JsonGetString(element, "Website");
            this.m_strIntro = this.JsonGetString(element, "Intro");
            this.m_IsEntity = this.JsonGetBooleanType(element, "IsEntity");
            this.m_CheckState = this.JsonGetEnumerateInteger(element, "CheckState");
            this.m_IsFail = this.JsonGetBooleanType(element, "IsFail");
            this.m_strMakeMan = this.JsonGetString(element, "MakeMan");
            this.m_MakeTime = this.JsonGetDateTime(element, "MakeTime");
            this.m_FromMakeTime = this.JsonGetDateTime(element, "FromMakeTime");
            this.m_ToMakeTime = this.JsonGetDateTime(element, "ToMakeTime");
            this.m_strEditMan = this.JsonGetString(element, "EditMan");
            this.m_EditTime = this.JsonGetDateTime(element, "EditTime");
            this.m_FromEditTime = this.JsonGetDateTime(element, "FromEditTime");
            this.m_ToEditTime = this.JsonGetDateTime(element, "ToEditTime");
            this.m_strRemark = this.JsonGetString(element, "Remark");
            this.m_IsDelete = this.JsonGetBooleanType(element, "IsDelete");
            this.m_strQueryName = this.JsonGetString(element, "QueryName");
            // The array comes from the helper and is stored without further copying.
            this.m_UnitCodes = this.JsonGetStringArray(element, "UnitCodes");
        }
    }
}
