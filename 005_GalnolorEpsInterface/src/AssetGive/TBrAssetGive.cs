/*
 * Holds one asset give record as 29 flat fields: text, enumerated values, a flag and dates. The
 * record moves in and out of four forms: SerializationInfo entries, a sequence of XML elements, a
 * JSON Hashtable and a copied object. The SerializationInfo and JSON forms use the same key names.
 * The XML pair matches fields only by the order in which they are written and read. Each main date
 * has From and To companions that travel through every form with it. Public string setters trim
 * their input, but every load path assigns fields directly and does not trim.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Newtonsoft.Json.Linq;

namespace Galnolor.EpsInterface.AssetGive
{
    /// <summary>
    /// TBrAssetGive 实现了资产配发的数据存储功能。
    /// </summary>
    [Serializable()]
    public class TBrAssetGive : TBoDatum
    {
        #region ========== 成员变量 ==========

        /// <summary>
        /// 成员变量：资产配发单编码
        /// </summary>
        private System.String m_strGiveCode;
        /// <summary>
        /// 成员变量：资产卡片编码
        /// </summary>
        private System.String m_strCardCode;
        /// <summary>
        /// 成员变量：部门/班组
        /// </summary>
        private CoEnumerateInteger m_UnitTypeCode;
        /// <summary>
        /// 成员变量：部门/班组编码
        /// </summary>
        private System.String m_strUnitCode;
        /// <summary>
        /// 成员变量：配发单位
        /// </summary>
        private System.String m_strReceiveUnit;
        /// <summary>
        /// 成员变量：联系人
        /// </summary>
        private System.String m_strLinkMan;
        /// <summary>
        /// 成员变量：联系电话
        /// </summary>
        private System.String m_strLinkPhone;
        /// <summary>
        /// 成员变量：寄送地址
        /// </summary>
        private System.String m_strLinkAddress;
        /// <summary>
        /// 成员变量：经办人编码
        /// </summary>
        private System.String m_strHandlerCode;
        /// <summary>
        /// 成员变量：配发日期
        /// </summary>
        private System.DateTime m_GiveDate;
        /// <summary>
        /// 成员变量：配发日期：起始
        /// </summary>
        private System.DateTime m_FromGiveDate;
        /// <summary>
        /// 成员变量：配发日期：结束
        /// </summary>
        private System.DateTime m_ToGiveDate;
        /// <summary>
        /// 成员变量：配发说明
        /// </summary>
        private System.String m_strGiveContent;
        /// <summary>
        /// 成员变量：配发状态
        /// </summary>
        private CoEnumerateInteger m_GiveState;
        /// <summary>
        /// 成员变量：审核人编码
        /// </summary>
        private System.String m_strExamineCode;
        /// <summary>
        /// 成员变量：审核人姓名
        /// </summary>
        private System.String m_strExamineMan;
        /// <summary>
        /// 成员变量：审核时间
        /// </summary>
        private System.DateTime m_ExamineTime;
        /// <summary>
        /// 成员变量：审核时间：起始
        /// </summary>
        private System.DateTime m_FromExamineTime;
        /// <summary>
        /// 成员变量：审核时间：结束
        /// </summary>
        private System.DateTime m_ToExamineTime;
        /// <summary>
        /// 成员变量：审批结果
        /// </summary>
        private CoBooleanType m_IsFail;
        /// <summary>
        /// 成员变量：制作人姓名
        /// </summary>
        private System.String m_strMakeMan;
        /// <summary>
        /// 成员变量：制作时间
        /// </summary>
        private System.DateTime m_MakeTime;
        /// <summary>
        /// 成员变量：制作时间：起始
        /// </summary>
        private System.DateTime m_FromMakeTime;
        /// <summary>
        /// 成员变量：制作时间：结束
        /// </summary>
        private System.DateTime m_ToMakeTime;
        /// <summary>
        /// 成员变量：修改人姓名
        /// </summary>
        private System.String m_strEditMan;
        /// <summary>
        /// 成员变量：修改时间
        /// </summary>
        private System.DateTime m_EditTime;
        /// <summary>
        /// 成员变量：修改时间：起始
        /// </summary>
        private System.DateTime m_FromEditTime;
        /// <summary>
        /// 成员变量：修改时间：结束
        /// </summary>
        private System.DateTime m_ToEditTime;
        /// <summary>
        /// 成员变量：备注
        /// </summary>
        private System.String m_strRemark;


        #endregion

        #region ========== 构造函数 ==========

        /// <summary>
        /// Gives the fields a defined starting value: strings are empty, the enumerated fields and
        /// IsFail are Unknown, and the main dates are DateTime.MinValue. The From and To range
        /// fields are not assigned here. As DateTime fields they start at default(DateTime), which
        /// equals DateTime.MinValue, so every date of a fresh record holds the same value.
        /// </summary>
        public TBrAssetGive()
            : base()
        {
            // Strings start empty rather than null, so a fresh record's text fields can be read,
            // for example with Length, without a null check.
            m_strGiveCode = String.Empty;
            m_strCardCode = String.Empty;
            // The enumerated field starts at Unknown, not at any specific value. GiveState and
            // IsFail below start the same way.
            m_UnitTypeCode = CoEnumerateInteger.Unknown;
            m_strUnitCode = String.Empty;
            m_strReceiveUnit = String.Empty;
            m_strLinkMan = String.Empty;
            m_strLinkPhone = String.Empty;
            m_strLinkAddress = String.Empty;
            m_strHandlerCode = String.Empty;
            // A fresh record carries DateTime.MinValue, the smallest DateTime, until a date is
            // assigned or loaded.
            m_GiveDate = DateTime.MinValue;
            m_strGiveContent = String.Empty;
            m_GiveState = CoEnumerateInteger.Unknown;
            m_strExamineCode = String.Empty;
            m_strExamineMan = String.Empty;
            m_ExamineTime = DateTime.MinValue;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = String.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = String.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = String.Empty;
        }
        /// <summary>
        /// Copies all 29 fields of reference through its public getters, including the From and To
        /// range fields. It does not chain to the parameterless constructor, so none of that
        /// constructor's defaults apply here.
        /// </summary>
        public TBrAssetGive( TBrAssetGive reference ) 
		{
            // A null reference is not an error: the constructor returns at once, so every string
            // field stays null and every date stays at default(DateTime). By contrast, new
            // TBrAssetGive() gives empty strings.
            if (reference == null)
                return;

            // Values go straight into the fields, so the setters' Trim is skipped and each string
            // is copied exactly as reference holds it. Strings are immutable, so the two objects
            // sharing one string cannot affect each other through it.
            m_strGiveCode = reference.GiveCode;
            m_strCardCode = reference.CardCode;
            // Enumerated values are stored as the getter returns them, with no conversion or
            // check.
            m_UnitTypeCode = reference.UnitTypeCode;
            m_strUnitCode = reference.UnitCode;
            m_strReceiveUnit = reference.ReceiveUnit;
            m_strLinkMan = reference.LinkMan;
            m_strLinkPhone = reference.LinkPhone;
            m_strLinkAddress = reference.LinkAddress;
            m_strHandlerCode = reference.HandlerCode;
            // DateTime is a value type, so each date is copied and later changes to reference's
            // dates do not reach this object.
            m_GiveDate = reference.GiveDate;
            // The range fields are copied even though the parameterless constructor leaves them
            // unassigned, so a copy keeps any From and To values set on the source.
            m_FromGiveDate = reference.FromGiveDate;
            m_ToGiveDate = reference.ToGiveDate;
            m_strGiveContent = reference.GiveContent;
            m_GiveState = reference.GiveState;
            m_strExamineCode = reference.ExamineCode;
            m_strExamineMan = reference.ExamineMan;
            m_ExamineTime = reference.ExamineTime;
            m_FromExamineTime = reference.FromExamineTime;
            m_ToExamineTime = reference.ToExamineTime;
            m_IsFail = reference.IsFail;
            m_strMakeMan = reference.MakeMan;
            m_MakeTime = reference.MakeTime;
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.ToMakeTime;
            m_strEditMan = reference.EditMan;
            m_EditTime = reference.EditTime;
            m_FromEditTime = reference.FromEditTime;
            m_ToEditTime = reference.ToEditTime;
            // Remark is the last of the 29 fields. The copy covers exactly the fields that
            // Serialize writes, so a field added to the class must also be added here, or copies
            // and clones will lose it.
            m_strRemark = reference.Remark;
        }

        /// <summary>
        /// 从序列化数据中初始化。
        /// </summary>
        protected TBrAssetGive(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Rebuilds the record from SerializationInfo. Each value is looked up by the key that
            // Serialize wrote, so the key spelling in both methods must stay identical. A key that
            // is absent makes SerializationInfo throw a SerializationException. This body repeats
            // Deserialize line for line, so the two must change together.
            m_strGiveCode = (System.String)info.GetString("GiveCode");
            m_strCardCode = (System.String)info.GetString("CardCode");
            // Enumerated and flag fields have no dedicated SerializationInfo getter. They are read
            // with GetValue and the requested type, then cast back to that type.
            m_UnitTypeCode = (CoEnumerateInteger)info.GetValue("UnitTypeCode", typeof(CoEnumerateInteger));
            m_strUnitCode = (System.String)info.GetString("UnitCode");
            m_strReceiveUnit = (System.String)info.GetString("ReceiveUnit");
            m_strLinkMan = (System.String)info.GetString("LinkMan");
            m_strLinkPhone = (System.String)info.GetString("LinkPhone");
            m_strLinkAddress = (System.String)info.GetString("LinkAddress");
            m_strHandlerCode = (System.String)info.GetString("HandlerCode");
            // Dates are read by key, so the order of these reads does not have to follow the order
            // of the AddValue calls.
            m_GiveDate = (System.DateTime)info.GetDateTime("GiveDate");
            m_FromGiveDate = (System.DateTime)info.GetDateTime("FromGiveDate");
            m_ToGiveDate = (System.DateTime)info.GetDateTime("ToGiveDate");
            m_strGiveContent = (System.String)info.GetString("GiveContent");
            m_GiveState = (CoEnumerateInteger)info.GetValue("GiveState", typeof(CoEnumerateInteger));
            m_strExamineCode = (System.String)info.GetString("ExamineCode");
            m_strExamineMan = (System.String)info.GetString("ExamineMan");
            m_ExamineTime = (System.DateTime)info.GetDateTime("ExamineTime");
            m_FromExamineTime = (System.DateTime)info.GetDateTime("FromExamineTime");
            m_ToExamineTime = (System.DateTime)info.GetDateTime("ToExamineTime");
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            m_strMakeMan = (System.String)info.GetString("MakeMan");
            m_MakeTime = (System.DateTime)info.GetDateTime("MakeTime");
            m_FromMakeTime = (System.DateTime)info.GetDateTime("FromMakeTime");
            m_ToMakeTime = (System.DateTime)info.GetDateTime("ToMakeTime");
            m_strEditMan = (System.String)info.GetString("EditMan");
            m_EditTime = (System.DateTime)info.GetDateTime("EditTime");
            m_FromEditTime = (System.DateTime)info.GetDateTime("FromEditTime");
            m_ToEditTime = (System.DateTime)info.GetDateTime("ToEditTime");
            m_strRemark = (System.String)info.GetString("Remark");
        }

        #endregion

        #region ========== 属性 ==========

        /// <summary>
        /// 属性：资产配发单编码
        /// </summary>
        public System.String GiveCode
        {
            get
            {
                // Returns the stored string without trimming. A value loaded through
                // serialization, XML or JSON therefore comes back exactly as it was loaded,
                // surrounding spaces included.
                return m_strGiveCode;
            }
            set
            {
                // Setting GiveCode to " G-01 " stores "G-01". A null value throws
                // NullReferenceException from Trim, so String.Empty is the way to clear the field
                // through this setter.
                m_strGiveCode = value.Trim();
            }
        }
        /// <summary>
        /// 属性：资产卡片编码
        /// </summary>
        public System.String CardCode
        {
            get
            {
                return m_strCardCode;
            }
            set
            {
                m_strCardCode = value.Trim();
            }
        }
        /// <summary>
        /// 属性：部门/班组
        /// </summary>
        public CoEnumerateInteger UnitTypeCode
        {
            get
            {
                return m_UnitTypeCode;
            }
            set
            {
                // The enumerated value is stored as given; no range or Unknown check is made.
                m_UnitTypeCode = value;
            }
        }
        /// <summary>
        /// 属性：部门/班组编码
        /// </summary>
        public System.String UnitCode
        {
            get
            {
                return m_strUnitCode;
            }
            set
            {
                m_strUnitCode = value.Trim();
            }
        }
        /// <summary>
        /// 属性：配发单位
        /// </summary>
        public System.String ReceiveUnit
        {
            get
            {
                return m_strReceiveUnit;
            }
            set
            {
                m_strReceiveUnit = value.Trim();
            }
        }
        /// <summary>
        /// 属性：联系人
        /// </summary>
        public System.String LinkMan
        {
            get
            {
                return m_strLinkMan;
            }
            set
            {
                m_strLinkMan = value.Trim();
            }
        }
        /// <summary>
        /// 属性：联系电话
        /// </summary>
        public System.String LinkPhone
        {
            get
            {
                return m_strLinkPhone;
            }
            set
            {
                m_strLinkPhone = value.Trim();
            }
        }
        /// <summary>
        /// 属性：寄送地址
        /// </summary>
        public System.String LinkAddress
        {
            get
            {
                return m_strLinkAddress;
            }
            set
            {
                m_strLinkAddress = value.Trim();
            }
        }
        /// <summary>
        /// 属性：经办人编码
        /// </summary>
        public System.String HandlerCode
        {
            get
            {
                return m_strHandlerCode;
            }
            set
            {
                m_strHandlerCode = value.Trim();
            }
        }
        /// <summary>
        /// 属性：配发日期
        /// </summary>
        public System.DateTime GiveDate
        {
            get
            {
                return m_GiveDate;
            }
            set
            {
                // Any DateTime is accepted, DateTime.MinValue included, and stored without a
                // check.
                m_GiveDate = value;
            }
        }
        /// <summary>
        /// 属性：配发日期：起始
        /// </summary>
        public System.DateTime FromGiveDate
        {
            get
            {
                return m_FromGiveDate;
            }
            set
            {
                // Nothing ties FromGiveDate to ToGiveDate here. Either can be set alone, and no
                // order between the two is checked.
                m_FromGiveDate = value;
            }
        }
        /// <summary>
        /// 属性：配发日期：结束
        /// </summary>
        public System.DateTime ToGiveDate
        {
            get
            {
                return m_ToGiveDate;
            }
            set
            {
                m_ToGiveDate = value;
            }
        }
        /// <summary>
        /// 属性：配发说明
        /// </summary>
        public System.String GiveContent
        {
            get
            {
                return m_strGiveContent;
            }
            set
            {
                // Trim also removes line breaks at the ends, so "text\r\n" is stored as "text";
                // line breaks inside the text stay.
                m_strGiveContent = value.Trim();
            }
        }
        /// <summary>
        /// 属性：配发状态
        /// </summary>
        public CoEnumerateInteger GiveState
        {
            get
            {
                return m_GiveState;
            }
            set
            {
                m_GiveState = value;
            }
        }
        /// <summary>
        /// 属性：审核人编码
        /// </summary>
        public System.String ExamineCode
        {
            get
            {
                return m_strExamineCode;
            }
            set
            {
                m_strExamineCode = value.Trim();
            }
        }
        /// <summary>
        /// 属性：审核人姓名
        /// </summary>
        public System.String ExamineMan
        {
            get
            {
                return m_strExamineMan;
            }
            set
            {
                m_strExamineMan = value.Trim();
            }
        }
        /// <summary>
        /// 属性：审核时间
        /// </summary>
        public System.DateTime ExamineTime
        {
            get
            {
                return m_ExamineTime;
            }
            set
            {
                // The value is stored with its DateTime.Kind unchanged; no conversion to local or
                // UTC time happens here.
                m_ExamineTime = value;
            }
        }
        /// <summary>
        /// 属性：审核时间：起始
        /// </summary>
        public System.DateTime FromExamineTime
        {
            get
            {
                return m_FromExamineTime;
            }
            set
            {
                m_FromExamineTime = value;
            }
        }
        /// <summary>
        /// 属性：审核时间：结束
        /// </summary>
        public System.DateTime ToExamineTime
        {
            get
            {
                return m_ToExamineTime;
            }
            set
            {
                m_ToExamineTime = value;
            }
        }
        /// <summary>
        /// 属性：审批结果
        /// </summary>
        public CoBooleanType IsFail
        {
            get
            {
                return m_IsFail;
            }
            set
            {
                // The flag is stored as given, Unknown included, with no check.
                m_IsFail = value;
            }
        }
        /// <summary>
        /// 属性：制作人姓名
        /// </summary>
        public System.String MakeMan
        {
            get
            {
                return m_strMakeMan;
            }
            set
            {
                m_strMakeMan = value.Trim();
            }
        }
        /// <summary>
        /// 属性：制作时间
        /// </summary>
        public System.DateTime MakeTime
        {
            get
            {
                return m_MakeTime;
            }
            set
            {
                m_MakeTime = value;
            }
        }
        /// <summary>
        /// 属性：制作时间：起始
        /// </summary>
        public System.DateTime FromMakeTime
        {
            get
            {
                return m_FromMakeTime;
            }
            set
            {
                m_FromMakeTime = value;
            }
        }
        /// <summary>
        /// 属性：制作时间：结束
        /// </summary>
        public System.DateTime ToMakeTime
        {
            get
            {
                return m_ToMakeTime;
            }
            set
            {
                m_ToMakeTime = value;
            }
        }
        /// <summary>
        /// 属性：修改人姓名
        /// </summary>
        public System.String EditMan
        {
            get
            {
                return m_strEditMan;
            }
            set
            {
                m_strEditMan = value.Trim();
            }
        }
        /// <summary>
        /// 属性：修改时间
        /// </summary>
        public System.DateTime EditTime
        {
            get
            {
                return m_EditTime;
            }
            set
            {
                m_EditTime = value;
            }
        }
        /// <summary>
        /// 属性：修改时间：起始
        /// </summary>
        public System.DateTime FromEditTime
        {
            get
            {
                return m_FromEditTime;
            }
            set
            {
                m_FromEditTime = value;
            }
        }
        /// <summary>
        /// 属性：修改时间：结束
        /// </summary>
        public System.DateTime ToEditTime
        {
            get
            {
                return m_ToEditTime;
            }
            set
            {
                m_ToEditTime = value;
            }
        }
        /// <summary>
        /// 属性：备注
        /// </summary>
        public System.String Remark
        {
            get
            {
                return m_strRemark;
            }
            set
            {
                // Trim removes whitespace only at the two ends, so " a  b " is stored as "a  b"
                // with its inner spaces kept.
                m_strRemark = value.Trim();
            }
        }

        #endregion

        #region ========== 序列化和反序列化 ==========

		/// <summary>
		/// 从对象序列化中反序列化值。
		/// </summary>
		protected override void Deserialize(SerializationInfo info,StreamingContext context)
		{
            // Reloads an existing record from SerializationInfo with the same keys and reads as
            // the serialization constructor. Each assignment overwrites the current value. A field
            // left out of this list would keep whatever the object held before the call.
            m_strGiveCode = (System.String)info.GetString("GiveCode");
            m_strCardCode = (System.String)info.GetString("CardCode");
            m_UnitTypeCode = (CoEnumerateInteger)info.GetValue("UnitTypeCode", typeof(CoEnumerateInteger));
            m_strUnitCode = (System.String)info.GetString("UnitCode");
            m_strReceiveUnit = (System.String)info.GetString("ReceiveUnit");
            m_strLinkMan = (System.String)info.GetString("LinkMan");
            m_strLinkPhone = (System.String)info.GetString("LinkPhone");
            m_strLinkAddress = (System.String)info.GetString("LinkAddress");
            m_strHandlerCode = (System.String)info.GetString("HandlerCode");
            m_GiveDate = (System.DateTime)info.GetDateTime("GiveDate");
            m_FromGiveDate = (System.DateTime)info.GetDateTime("FromGiveDate");
            m_ToGiveDate = (System.DateTime)info.GetDateTime("ToGiveDate");
            m_strGiveContent = (System.String)info.GetString("GiveContent");
            m_GiveState = (CoEnumerateInteger)info.GetValue("GiveState", typeof(CoEnumerateInteger));
            m_strExamineCode = (System.String)info.GetString("ExamineCode");
            m_strExamineMan = (System.String)info.GetString("ExamineMan");
            m_ExamineTime = (System.DateTime)info.GetDateTime("ExamineTime");
            m_FromExamineTime = (System.DateTime)info.GetDateTime("FromExamineTime");
            m_ToExamineTime = (System.DateTime)info.GetDateTime("ToExamineTime");
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            m_strMakeMan = (System.String)info.GetString("MakeMan");
            m_MakeTime = (System.DateTime)info.GetDateTime("MakeTime");
            m_FromMakeTime = (System.DateTime)info.GetDateTime("FromMakeTime");
            m_ToMakeTime = (System.DateTime)info.GetDateTime("ToMakeTime");
            m_strEditMan = (System.String)info.GetString("EditMan");
            m_EditTime = (System.DateTime)info.GetDateTime("EditTime");
            m_FromEditTime = (System.DateTime)info.GetDateTime("FromEditTime");
            m_ToEditTime = (System.DateTime)info.GetDateTime("ToEditTime");
            m_strRemark = (System.String)info.GetString("Remark");
		}
		/// <summary>
		/// 将对象中的值进行序列化。
		/// </summary>
		protected override void Serialize(SerializationInfo info,StreamingContext context)
		{
            // Writes each field under a fixed key with its declared type. The set of keys and
            // their spelling are the contract read back by the serialization constructor and by
            // Deserialize. The order of AddValue calls does not matter, because reads go by key.
            // Adding the same key twice throws SerializationException.
            info.AddValue("GiveCode", m_strGiveCode, typeof(System.String));
            info.AddValue("CardCode", m_strCardCode, typeof(System.String));
            // Passing typeof(CoEnumerateInteger) records the value under that type, which matches
            // the GetValue call with the same type on the read side.
            info.AddValue("UnitTypeCode", m_UnitTypeCode, typeof(CoEnumerateInteger));
            info.AddValue("UnitCode", m_strUnitCode, typeof(System.String));
            info.AddValue("ReceiveUnit", m_strReceiveUnit, typeof(System.String));
            info.AddValue("LinkMan", m_strLinkMan, typeof(System.String));
            info.AddValue("LinkPhone", m_strLinkPhone, typeof(System.String));
            info.AddValue("LinkAddress", m_strLinkAddress, typeof(System.String));
            info.AddValue("HandlerCode", m_strHandlerCode, typeof(System.String));
            info.AddValue("GiveDate", m_GiveDate, typeof(System.DateTime));
            info.AddValue("FromGiveDate", m_FromGiveDate, typeof(System.DateTime));
            info.AddValue("ToGiveDate", m_ToGiveDate, typeof(System.DateTime));
            info.AddValue("GiveContent", m_strGiveContent, typeof(System.String));
            info.AddValue("GiveState", m_GiveState, typeof(CoEnumerateInteger));
            info.AddValue("ExamineCode", m_strExamineCode, typeof(System.String));
            info.AddValue("ExamineMan", m_strExamineMan, typeof(System.String));
            info.AddValue("ExamineTime", m_ExamineTime, typeof(System.DateTime));
            info.AddValue("FromExamineTime", m_FromExamineTime, typeof(System.DateTime));
            info.AddValue("ToExamineTime", m_ToExamineTime, typeof(System.DateTime));
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan", m_strMakeMan, typeof(System.String));
            info.AddValue("MakeTime", m_MakeTime, typeof(System.DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(System.DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(System.DateTime));
            info.AddValue("EditMan", m_strEditMan, typeof(System.String));
            info.AddValue("EditTime", m_EditTime, typeof(System.DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof(System.DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof(System.DateTime));
            info.AddValue("Remark", m_strRemark, typeof(System.String));
		}
		/// <summary>
		/// 从串行化数据流中反序列化对象。
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
            // Reads the fields as a plain sequence of XML elements, one per field, with no field
            // names. Each XmlSerializer consumes the next element from reader, so order is the
            // only link to XmlSerialize. For example, swapping two string fields in one method
            // would silently load each value into the other. Swapping a string with a date would
            // throw InvalidOperationException, because the element does not match the expected
            // type.
            XmlSerializer br_GiveCode = new XmlSerializer(typeof(System.String));
            // A new XmlSerializer is built for each field. For the XmlSerializer(Type)
            // constructor, the serializer generated for a type is reused after the first time, so
            // this repetition does not regenerate code on every call.
            m_strGiveCode = (System.String)br_GiveCode.Deserialize(reader);
            XmlSerializer br_CardCode = new XmlSerializer(typeof(System.String));
            m_strCardCode = (System.String)br_CardCode.Deserialize(reader);
            // The serializer type at each position must equal the one XmlSerialize uses at the
            // same position, or the element read here will not match.
            XmlSerializer br_UnitTypeCode = new XmlSerializer(typeof(CoEnumerateInteger));
            m_UnitTypeCode = (CoEnumerateInteger)br_UnitTypeCode.Deserialize(reader);
            XmlSerializer br_UnitCode = new XmlSerializer(typeof(System.String));
            m_strUnitCode = (System.String)br_UnitCode.Deserialize(reader);
            XmlSerializer br_ReceiveUnit = new XmlSerializer(typeof(System.String));
            m_strReceiveUnit = (System.String)br_ReceiveUnit.Deserialize(reader);
            XmlSerializer br_LinkMan = new XmlSerializer(typeof(System.String));
            m_strLinkMan = (System.String)br_LinkMan.Deserialize(reader);
            XmlSerializer br_LinkPhone = new XmlSerializer(typeof(System.String));
            m_strLinkPhone = (System.String)br_LinkPhone.Deserialize(reader);
            XmlSerializer br_LinkAddress = new XmlSerializer(typeof(System.String));
            m_strLinkAddress = (System.String)br_LinkAddress.Deserialize(reader);
            XmlSerializer br_HandlerCode = new XmlSerializer(typeof(System.String));
            m_strHandlerCode = (System.String)br_HandlerCode.Deserialize(reader);
            XmlSerializer br_GiveDate = new XmlSerializer(typeof(System.DateTime));
            // Dates go through an XmlSerializer for DateTime, which writes and reads them as XML
            // date-time text.
            m_GiveDate = (System.DateTime)br_GiveDate.Deserialize(reader);
            XmlSerializer br_FromGiveDate = new XmlSerializer(typeof(System.DateTime));
            m_FromGiveDate = (System.DateTime)br_FromGiveDate.Deserialize(reader);
            XmlSerializer br_ToGiveDate = new XmlSerializer(typeof(System.DateTime));
            m_ToGiveDate = (System.DateTime)br_ToGiveDate.Deserialize(reader);
            XmlSerializer br_GiveContent = new XmlSerializer(typeof(System.String));
            m_strGiveContent = (System.String)br_GiveContent.Deserialize(reader);
            XmlSerializer br_GiveState = new XmlSerializer(typeof(CoEnumerateInteger));
            m_GiveState = (CoEnumerateInteger)br_GiveState.Deserialize(reader);
            XmlSerializer br_ExamineCode = new XmlSerializer(typeof(System.String));
            m_strExamineCode = (System.String)br_ExamineCode.Deserialize(reader);
            XmlSerializer br_ExamineMan = new XmlSerializer(typeof(System.String));
            m_strExamineMan = (System.String)br_ExamineMan.Deserialize(reader);
            XmlSerializer br_ExamineTime = new XmlSerializer(typeof(System.DateTime));
            m_ExamineTime = (System.DateTime)br_ExamineTime.Deserialize(reader);
            XmlSerializer br_FromExamineTime = new XmlSerializer(typeof(System.DateTime));
            m_FromExamineTime = (System.DateTime)br_FromExamineTime.Deserialize(reader);
            XmlSerializer br_ToExamineTime = new XmlSerializer(typeof(System.DateTime));
            m_ToExamineTime = (System.DateTime)br_ToExamineTime.Deserialize(reader);
            XmlSerializer br_IsFail = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)br_IsFail.Deserialize(reader);
            XmlSerializer br_MakeMan = new XmlSerializer(typeof(System.String));
            m_strMakeMan = (System.String)br_MakeMan.Deserialize(reader);
            XmlSerializer br_MakeTime = new XmlSerializer(typeof(System.DateTime));
            m_MakeTime = (System.DateTime)br_MakeTime.Deserialize(reader);
            XmlSerializer br_FromMakeTime = new XmlSerializer(typeof(System.DateTime));
            m_FromMakeTime = (System.DateTime)br_FromMakeTime.Deserialize(reader);
            XmlSerializer br_ToMakeTime = new XmlSerializer(typeof(System.DateTime));
            m_ToMakeTime = (System.DateTime)br_ToMakeTime.Deserialize(reader);
            XmlSerializer br_EditMan = new XmlSerializer(typeof(System.String));
            m_strEditMan = (System.String)br_EditMan.Deserialize(reader);
            XmlSerializer br_EditTime = new XmlSerializer(typeof(System.DateTime));
            m_EditTime = (System.DateTime)br_EditTime.Deserialize(reader);
            XmlSerializer br_FromEditTime = new XmlSerializer(typeof(System.DateTime));
            m_FromEditTime = (System.DateTime)br_FromEditTime.Deserialize(reader);
            XmlSerializer br_ToEditTime = new XmlSerializer(typeof(System.DateTime));
            m_ToEditTime = (System.DateTime)br_ToEditTime.Deserialize(reader);
            XmlSerializer br_Remark = new XmlSerializer(typeof(System.String));
            // Remark is the last of the 29 elements read here. XmlSerialize also ends with Remark,
            // so both sides cover the same count in the same order.
            m_strRemark = (System.String)br_Remark.Deserialize(reader);
		}
        /// <summary>
        /// 当进行对象的串行化时。
        /// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
            // Writes one XML element per field in a fixed order, with no field names attached.
            // XmlDeserialize reads them back purely by position, so a field that is added, removed
            // or moved must change at the same position in both methods.
            XmlSerializer br_GiveCode = new XmlSerializer(typeof(System.String));
            br_GiveCode.Serialize(writer, m_strGiveCode);
            XmlSerializer br_CardCode = new XmlSerializer(typeof(System.String));
            br_CardCode.Serialize(writer, m_strCardCode);
            XmlSerializer br_UnitTypeCode = new XmlSerializer(typeof(CoEnumerateInteger));
            br_UnitTypeCode.Serialize(writer, m_UnitTypeCode);
            XmlSerializer br_UnitCode = new XmlSerializer(typeof(System.String));
            br_UnitCode.Serialize(writer, m_strUnitCode);
            XmlSerializer br_ReceiveUnit = new XmlSerializer(typeof(System.String));
            br_ReceiveUnit.Serialize(writer, m_strReceiveUnit);
            XmlSerializer br_LinkMan = new XmlSerializer(typeof(System.String));
            br_LinkMan.Serialize(writer, m_strLinkMan);
            XmlSerializer br_LinkPhone = new XmlSerializer(typeof(System.String));
            br_LinkPhone.Serialize(writer, m_strLinkPhone);
            XmlSerializer br_LinkAddress = new XmlSerializer(typeof(System.String));
            br_LinkAddress.Serialize(writer, m_strLinkAddress);
            XmlSerializer br_HandlerCode = new XmlSerializer(typeof(System.String));
            br_HandlerCode.Serialize(writer, m_strHandlerCode);
            XmlSerializer br_GiveDate = new XmlSerializer(typeof(System.DateTime));
            br_GiveDate.Serialize(writer, m_GiveDate);
            XmlSerializer br_FromGiveDate = new XmlSerializer(typeof(System.DateTime));
            br_FromGiveDate.Serialize(writer, m_FromGiveDate);
            XmlSerializer br_ToGiveDate = new XmlSerializer(typeof(System.DateTime));
            br_ToGiveDate.Serialize(writer, m_ToGiveDate);
            XmlSerializer br_GiveContent = new XmlSerializer(typeof(System.String));
            br_GiveContent.Serialize(writer, m_strGiveContent);
            XmlSerializer br_GiveState = new XmlSerializer(typeof(CoEnumerateInteger));
            br_GiveState.Serialize(writer, m_GiveState);
            XmlSerializer br_ExamineCode = new XmlSerializer(typeof(System.String));
            br_ExamineCode.Serialize(writer, m_strExamineCode);
            XmlSerializer br_ExamineMan = new XmlSerializer(typeof(System.String));
            br_ExamineMan.Serialize(writer, m_strExamineMan);
            XmlSerializer br_ExamineTime = new XmlSerializer(typeof(System.DateTime));
            br_ExamineTime.Serialize(writer, m_ExamineTime);
            XmlSerializer br_FromExamineTime = new XmlSerializer(typeof(System.DateTime));
            br_FromExamineTime.Serialize(writer, m_FromExamineTime);
            XmlSerializer br_ToExamineTime = new XmlSerializer(typeof(System.DateTime));
            br_ToExamineTime.Serialize(writer, m_ToExamineTime);
            XmlSerializer br_IsFail = new XmlSerializer(typeof(CoBooleanType));
            br_IsFail.Serialize(writer, m_IsFail);
            XmlSerializer br_MakeMan = new XmlSerializer(typeof(System.String));
            br_MakeMan.Serialize(writer, m_strMakeMan);
            XmlSerializer br_MakeTime = new XmlSerializer(typeof(System.DateTime));
            br_MakeTime.Serialize(writer, m_MakeTime);
            XmlSerializer br_FromMakeTime = new XmlSerializer(typeof(System.DateTime));
            br_FromMakeTime.Serialize(writer, m_FromMakeTime);
            XmlSerializer br_ToMakeTime = new XmlSerializer(typeof(System.DateTime));
            br_ToMakeTime.Serialize(writer, m_ToMakeTime);
            XmlSerializer br_EditMan = new XmlSerializer(typeof(System.String));
            br_EditMan.Serialize(writer, m_strEditMan);
            XmlSerializer br_EditTime = new XmlSerializer(typeof(System.DateTime));
            br_EditTime.Serialize(writer, m_EditTime);
            XmlSerializer br_FromEditTime = new XmlSerializer(typeof(System.DateTime));
            br_FromEditTime.Serialize(writer, m_FromEditTime);
            XmlSerializer br_ToEditTime = new XmlSerializer(typeof(System.DateTime));
            br_ToEditTime.Serialize(writer, m_ToEditTime);
            XmlSerializer br_Remark = new XmlSerializer(typeof(System.String));
            br_Remark.Serialize(writer, m_strRemark);
        }
    	/// <summary>
		/// 由接口 ICloneable 派生的深层复制方法。
		/// </summary>
        public override object Clone()
        {
            // Clone uses the copy constructor.
            return new TBrAssetGive(this);
        }

        /// <summary>
        /// Stores every field in element under the same key names Serialize uses, with the helper
        /// chosen by field type: string, enumerated integer, date or boolean type.
        /// LoadFromJsonElement reads the same keys, so a key renamed here must be renamed there as
        /// well.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element, "GiveCode", m_strGiveCode);
            JsonSetString(element, "CardCode", m_strCardCode);
            // The setter and getter used for one key must be of the same kind. Here
            // JsonSetEnumerateInteger pairs with JsonGetEnumerateInteger in the load method.
            JsonSetEnumerateInteger(element, "UnitTypeCode", m_UnitTypeCode);
            JsonSetString(element, "UnitCode", m_strUnitCode);
            JsonSetString(element, "ReceiveUnit", m_strReceiveUnit);
            JsonSetString(element, "LinkMan", m_strLinkMan);
            JsonSetString(element, "LinkPhone", m_strLinkPhone);
            JsonSetString(element, "LinkAddress", m_strLinkAddress);
            JsonSetString(element, "HandlerCode", m_strHandlerCode);
            // Range dates are written next to each main date, so the JSON form carries the From
            // and To values too.
            JsonSetDateTime(element, "GiveDate", m_GiveDate);
            JsonSetDateTime(element, "FromGiveDate", m_FromGiveDate);
            JsonSetDateTime(element, "ToGiveDate", m_ToGiveDate);
            JsonSetString(element, "GiveContent", m_strGiveContent);
            JsonSetEnumerateInteger(element, "GiveState", m_GiveState);
            JsonSetString(element, "ExamineCode", m_strExamineCode);
            JsonSetString(element, "ExamineMan", m_strExamineMan);
            JsonSetDateTime(element, "ExamineTime", m_ExamineTime);
            JsonSetDateTime(element, "FromExamineTime", m_FromExamineTime);
            JsonSetDateTime(element, "ToExamineTime", m_ToExamineTime);
            JsonSetBooleanType(element, "IsFail", m_IsFail);
            JsonSetString(element, "MakeMan", m_strMakeMan);
            JsonSetDateTime(element, "MakeTime", m_MakeTime);
            JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            JsonSetString(element, "EditMan", m_strEditMan);
            JsonSetDateTime(element, "EditTime", m_EditTime);
            JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
            JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
            JsonSetString(element, "Remark", m_strRemark);
        }
        /// <summary>
        /// Fills all 29 fields from element with the getter that matches how SaveToJsonElement
        /// wrote each key. Values go straight into the fields, so the setters' Trim is not applied
        /// and strings arrive exactly as stored in element.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strGiveCode = JsonGetString(element, "GiveCode");
            m_strCardCode = JsonGetString(element, "CardCode");
            m_UnitTypeCode = JsonGetEnumerateInteger(element, "UnitTypeCode");
            m_strUnitCode = JsonGetString(element, "UnitCode");
            m_strReceiveUnit = JsonGetString(element, "ReceiveUnit");
            m_strLinkMan = JsonGetString(element, "LinkMan");
            m_strLinkPhone = JsonGetString(element, "LinkPhone");
            m_strLinkAddress = JsonGetString(element, "LinkAddress");
            m_strHandlerCode = JsonGetString(element, "HandlerCode");
            m_GiveDate = JsonGetDateTime(element, "GiveDate");
            m_FromGiveDate = JsonGetDateTime(element, "FromGiveDate");
            m_ToGiveDate = JsonGetDateTime(element, "ToGiveDate");
            m_strGiveContent = JsonGetString(element, "GiveContent");
            m_GiveState = JsonGetEnumerateInteger(element, "GiveState");
            m_strExamineCode = JsonGetString(element, "ExamineCode");
            m_strExamineMan = JsonGetString(element, "ExamineMan");
            m_ExamineTime = JsonGetDateTime(element, "ExamineTime");
            m_FromExamineTime = JsonGetDateTime(element, "FromExamineTime");
            m_ToExamineTime = JsonGetDateTime(element, "ToExamineTime");
            // IsFail uses the boolean type getter, matching JsonSetBooleanType in the save method.
            m_IsFail = JsonGetBooleanType(element, "IsFail");
            m_strMakeMan = JsonGetString(element, "MakeMan");
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = JsonGetString(element, "EditMan");
            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            m_strRemark = JsonGetString(element, "Remark");
        }
        #endregion
    }
}
