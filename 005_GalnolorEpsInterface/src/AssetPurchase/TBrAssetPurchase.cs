/*
 * Holds one asset purchase record as a TBoDatum: purchase code and name, contract code, supplier
 * contact details, the creator and last editor, a remark, and three dates that each come with a
 * From/To pair. The public properties trim strings when they are written. Every load path assigns
 * the fields directly, so trimming happens only through the setters. The same eighteen fields are
 * written and read in three ways: by key through SerializationInfo, by position through
 * XmlSerializer, and by key in a Hashtable for JSON, always in one field order. Clone builds a
 * field-by-field copy through the copy constructor.
 */
namespace Galnolor.EpsInterface.AssetPurchase
{
    using System;
    using System.Collections;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using Galnolor.CoBusiness;
    using Galnolor.CoCommon;

    [Serializable]
    public class TBrAssetPurchase : TBoDatum
    {
        #region 成员变量
        /// <summary>
        /// Nine string fields and nine DateTime fields back the public properties, and every
        /// persistence method below lists them in this same order.
        /// </summary>
        String m_strPurCode;
        String m_strPurName;
        String m_strContractCode;
        DateTime m_PurTime;
        /// <summary>
        /// Nothing in this class checks that a From value is not later than its To value; each of
        /// the six From/To fields is a plain stored DateTime.
        /// </summary>
        DateTime m_FromPurTime;
        DateTime m_ToPurTime;
        String m_strSupplier;
        String m_strPeople;
        String m_strTel;
        String m_strMakeMan;
        DateTime m_MakeTime;
        DateTime m_FromMakeTime;
        DateTime m_ToMakeTime;
        String m_strEditMan;
        DateTime m_EditTime;
        DateTime m_FromEditTime;
        DateTime m_ToEditTime;
        String m_strRemark;
        #endregion

        #region 构造函数与析构函数
        /// <summary>
        /// Gives every string field String.Empty rather than null, so the getters on a new object
        /// return empty text, and sets the three single dates to DateTime.MinValue. The six From/To
        /// fields are not assigned here but start at default(DateTime), which equals
        /// DateTime.MinValue, so all nine dates begin at MinValue.
        /// </summary>
        public TBrAssetPurchase()
            : base()
        {
            m_strPurCode = String.Empty;
            m_strPurName = String.Empty;
            m_strContractCode = String.Empty;
            m_PurTime = DateTime.MinValue;
            m_strSupplier = String.Empty;
            m_strPeople = String.Empty;
            m_strTel = String.Empty;
            m_strMakeMan = String.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = String.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = String.Empty;
        }

        /// <summary>
        /// Copies the eighteen fields from the source's getters into the backing fields directly,
        /// so no trimming is applied a second time. Strings are immutable and DateTime is a value
        /// type, so the copy shares no mutable state through these fields. Only the implicit base()
        /// runs, and reference is not passed to it. With a null reference the constructor returns
        /// at once, and because the default constructor's initialisers never run, the strings stay
        /// null instead of String.Empty.
        /// </summary>
        public TBrAssetPurchase(TBrAssetPurchase reference)
        {
            if (reference == null) return;
            m_strPurCode = reference.PurCode;
            m_strPurName = reference.PurName;
            m_strContractCode = reference.ContractCode;
            m_PurTime = reference.PurTime;
            m_FromPurTime = reference.FromPurTime;
            m_ToPurTime = reference.ToPurTime;
            m_strSupplier = reference.Supplier;
            m_strPeople = reference.People;
            m_strTel = reference.Tel;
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

        /// <summary>
        /// The body sets no fields itself; the Deserialize override below is the code that reads
        /// each field back by key from info.
        /// </summary>
        protected TBrAssetPurchase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region 公共属性
        public String PurCode
        {
            get { return m_strPurCode; }

            // Trim() runs in every string setter, so assigning " A01 " stores "A01", and assigning
            // null throws NullReferenceException instead of storing null.
            set { m_strPurCode = value.Trim(); }
        }

        public String PurName
        {
            get { return m_strPurName; }

            set { m_strPurName = value.Trim(); }
        }

        public String ContractCode
        {
            get { return m_strContractCode; }

            set { m_strContractCode = value.Trim(); }
        }

        /// <summary>
        /// 采购日期
        /// </summary>
        public DateTime PurTime
        {
            get { return m_PurTime; }

            // The date setters store the value as given, with no trimming, range check or link to
            // the matching From/To values.
            set { m_PurTime = value; }
        }

        /// <summary>
        /// 采购日期
        /// </summary>
        public DateTime FromPurTime
        {
            get { return m_FromPurTime; }

            set { m_FromPurTime = value; }
        }

        /// <summary>
        /// 采购日期
        /// </summary>
        public DateTime ToPurTime
        {
            get { return m_ToPurTime; }

            set { m_ToPurTime = value; }
        }

        /// <summary>
        /// 供应商名称
        /// </summary>
        public String Supplier
        {
            get { return m_strSupplier; }

            set { m_strSupplier = value.Trim(); }
        }

        /// <summary>
        /// 联系人
        /// </summary>
        public String People
        {
            get { return m_strPeople; }

            set { m_strPeople = value.Trim(); }
        }

        /// <summary>
        /// 联系电话
        /// </summary>
        public String Tel
        {
            get { return m_strTel; }

            set { m_strTel = value.Trim(); }
        }

        /// <summary>
        /// 制单人
        /// </summary>
        public String MakeMan
        {
            get { return m_strMakeMan; }

            set { m_strMakeMan = value.Trim(); }
        }

        /// <summary>
        /// 制单日期
        /// </summary>
        public DateTime MakeTime
        {
            get { return m_MakeTime; }

            set { m_MakeTime = value; }
        }

        /// <summary>
        /// 制单日期
        /// </summary>
        public DateTime FromMakeTime
        {
            get { return m_FromMakeTime; }

            set { m_FromMakeTime = value; }
        }

        /// <summary>
        /// 制单日期
        /// </summary>
        public DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }

            set { m_ToMakeTime = value; }
        }

        /// <summary>
        /// 最后修改人
        /// </summary>
        public String EditMan
        {
            get { return m_strEditMan; }

            set { m_strEditMan = value.Trim(); }
        }

        /// <summary>
        /// 最后修改日期
        /// </summary>
        public DateTime EditTime
        {
            get { return m_EditTime; }

            set { m_EditTime = value; }
        }

        /// <summary>
        /// 最后修改日期
        /// </summary>
        public DateTime FromEditTime
        {
            get { return m_FromEditTime; }

            set { m_FromEditTime = value; }
        }

        /// <summary>
        /// 最后修改日期
        /// </summary>
        public DateTime ToEditTime
        {
            get { return m_ToEditTime; }

            set { m_ToEditTime = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public String Remark
        {
            get { return m_strRemark; }

            set { m_strRemark = value.Trim(); }
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// Reads each field back under the same key Serialize wrote, so order does not matter here
        /// but the key names must match exactly. SerializationInfo throws SerializationException
        /// for a key that was never added, so a stream lacking any one of the eighteen keys fails
        /// to load. Values go straight into the fields and bypass the trimming setters.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            m_strPurCode = info.GetString("PurCode");
            m_strPurName = info.GetString("PurName");
            m_strContractCode = info.GetString("ContractCode");
            m_PurTime = info.GetDateTime("PurTime");
            m_FromPurTime = info.GetDateTime("FromPurTime");
            m_ToPurTime = info.GetDateTime("ToPurTime");
            m_strSupplier = info.GetString("Supplier");
            m_strPeople = info.GetString("People");
            m_strTel = info.GetString("Tel");
            m_strMakeMan = info.GetString("MakeMan");
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            m_strEditMan = info.GetString("EditMan");
            m_EditTime = info.GetDateTime("EditTime");
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
            m_strRemark = info.GetString("Remark");
        }

        /// <summary>
        /// Stores each field under a key equal to its property name, with the declared type given
        /// explicitly. The JSON methods below use the same key names, and Deserialize depends on
        /// them matching.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("PurCode", m_strPurCode, typeof(System.String));
            info.AddValue("PurName", m_strPurName, typeof(System.String));
            info.AddValue("ContractCode", m_strContractCode, typeof(System.String));
            info.AddValue("PurTime", m_PurTime, typeof(System.DateTime));
            info.AddValue("FromPurTime", m_FromPurTime, typeof(System.DateTime));
            info.AddValue("ToPurTime", m_ToPurTime, typeof(System.DateTime));
            info.AddValue("Supplier", m_strSupplier, typeof(System.String));
            info.AddValue("People", m_strPeople, typeof(System.String));
            info.AddValue("Tel", m_strTel, typeof(System.String));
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
        /// Reads the values strictly by position: each call consumes the next element from reader,
        /// so the sequence and the String or DateTime type of each step must match XmlSerialize
        /// exactly. For example, the fourth call expects the dateTime element written for PurTime.
        /// If a string element stood there instead, XmlSerializer.Deserialize would throw
        /// InvalidOperationException.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            XmlSerializer sTmp;
            // The serializer type chosen at each step is the only thing that tells the reader what
            // kind of element comes next, since the elements carry no field names.
            sTmp = new XmlSerializer(typeof(System.String));
            m_strPurCode = (System.String)sTmp.Deserialize(reader);
            sTmp = new XmlSerializer(typeof(System.String));
            m_strPurName = (System.String)sTmp.Deserialize(reader);
            sTmp = new XmlSerializer(typeof(System.String));
            m_strContractCode = (System.String)sTmp.Deserialize(reader);
            sTmp = new XmlSerializer(typeof(System.DateTime));
            m_PurTime = (DateTime)sTmp.Deserialize(reader);
            sTmp = new XmlSerializer(typeof(System.DateTime));
            m_FromPurTime = (DateTime)sTmp.Deserialize(reader);
            sTmp = new XmlSerializer(typeof(System.DateTime));
            m_ToPurTime = (DateTime)sTmp.Deserialize(reader);
            sTmp = new XmlSerializer(typeof(System.String));
            m_strSupplier = (System.String)sTmp.Deserialize(reader);
            sTmp = new XmlSerializer(typeof(System.String));
            m_strPeople = (System.String)sTmp.Deserialize(reader);
            sTmp = new XmlSerializer(typeof(System.String));
            m_strTel = (System.String)sTmp.Deserialize(reader);
            sTmp = new XmlSerializer(typeof(System.String));
            m_strMakeMan = (System.String)sTmp.Deserialize(reader);
            sTmp = new XmlSerializer(typeof(System.DateTime));
            m_MakeTime = (DateTime)sTmp.Deserialize(reader);
            sTmp = new XmlSerializer(typeof(System.DateTime));
            m_FromMakeTime = (DateTime)sTmp.Deserialize(reader);
            sTmp = new XmlSerializer(typeof(System.DateTime));
            m_ToMakeTime = (DateTime)sTmp.Deserialize(reader);
            sTmp = new XmlSerializer(typeof(System.String));
            m_strEditMan = (System.String)sTmp.Deserialize(reader);
            sTmp = new XmlSerializer(typeof(System.DateTime));
            m_EditTime = (DateTime)sTmp.Deserialize(reader);
            sTmp = new XmlSerializer(typeof(System.DateTime));
            m_FromEditTime = (DateTime)sTmp.Deserialize(reader);
            sTmp = new XmlSerializer(typeof(System.DateTime));
            m_ToEditTime = (DateTime)sTmp.Deserialize(reader);
            sTmp = new XmlSerializer(typeof(System.String));
            m_strRemark = (System.String)sTmp.Deserialize(reader);
        }

        /// <summary>
        /// Writes the eighteen fields as consecutive standalone elements with no field names:
        /// strings as string elements and dates as dateTime elements. Adding or moving a field
        /// means changing the same position in XmlDeserialize, or every later field is read into
        /// the wrong member.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer sTmp;
            sTmp = new XmlSerializer(typeof(System.String));
            sTmp.Serialize(writer, m_strPurCode);
            sTmp = new XmlSerializer(typeof(System.String));
            sTmp.Serialize(writer, m_strPurName);
            sTmp = new XmlSerializer(typeof(System.String));
            sTmp.Serialize(writer, m_strContractCode);
            sTmp = new XmlSerializer(typeof(System.DateTime));
            sTmp.Serialize(writer, m_PurTime);
            sTmp = new XmlSerializer(typeof(System.DateTime));
            sTmp.Serialize(writer, m_FromPurTime);
            sTmp = new XmlSerializer(typeof(System.DateTime));
            sTmp.Serialize(writer, m_ToPurTime);
            sTmp = new XmlSerializer(typeof(System.String));
            sTmp.Serialize(writer, m_strSupplier);
            sTmp = new XmlSerializer(typeof(System.String));
            sTmp.Serialize(writer, m_strPeople);
            sTmp = new XmlSerializer(typeof(System.String));
            sTmp.Serialize(writer, m_strTel);
            sTmp = new XmlSerializer(typeof(System.String));
            sTmp.Serialize(writer, m_strMakeMan);
            sTmp = new XmlSerializer(typeof(System.DateTime));
            sTmp.Serialize(writer, m_MakeTime);
            sTmp = new XmlSerializer(typeof(System.DateTime));
            sTmp.Serialize(writer, m_FromMakeTime);
            sTmp = new XmlSerializer(typeof(System.DateTime));
            sTmp.Serialize(writer, m_ToMakeTime);
            sTmp = new XmlSerializer(typeof(System.String));
            sTmp.Serialize(writer, m_strEditMan);
            sTmp = new XmlSerializer(typeof(System.DateTime));
            sTmp.Serialize(writer, m_EditTime);
            sTmp = new XmlSerializer(typeof(System.DateTime));
            sTmp.Serialize(writer, m_FromEditTime);
            sTmp = new XmlSerializer(typeof(System.DateTime));
            sTmp.Serialize(writer, m_ToEditTime);
            sTmp = new XmlSerializer(typeof(System.String));
            sTmp.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// Returns a new instance built by the copy constructor, so the clone carries this object's
        /// eighteen field values but not any base-class state that the copy constructor does not
        /// set.
        /// </summary>
        public override object Clone()
        {
            return new TBrAssetPurchase(this);
        }
        #endregion

        #region Json序列化
        /// <summary>
        /// 转储为JSON结点
        /// </summary>
        /// <param name="element">JSON结点</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // The keys match the SerializationInfo names used in Serialize. Strings and dates go
            // through the separate inherited JsonSetString and JsonSetDateTime helpers, so the way
            // a date is encoded in the Hashtable is decided there, not here.
            JsonSetString(element, "PurCode", m_strPurCode);
            JsonSetString(element, "PurName", m_strPurName);
            JsonSetString(element, "ContractCode", m_strContractCode);
            JsonSetDateTime(element, "PurTime", m_PurTime);
            JsonSetDateTime(element, "FromPurTime", m_FromPurTime);
            JsonSetDateTime(element, "ToPurTime", m_ToPurTime);
            JsonSetString(element, "Supplier", m_strSupplier);
            JsonSetString(element, "People", m_strPeople);
            JsonSetString(element, "Tel", m_strTel);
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
        /// 从JSON结点转储
        /// </summary>
        /// <param name="element">JSON结点</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Reads the same keys that SaveToJsonElement writes. The Hashtable lookups do not
            // depend on order, so only the key names must agree. The values bypass the trimming
            // setters, so any surrounding whitespace in the element's text is kept as it is.
            m_strPurCode = JsonGetString(element, "PurCode");
            m_strPurName = JsonGetString(element, "PurName");
            m_strContractCode = JsonGetString(element, "ContractCode");
            m_PurTime = JsonGetDateTime(element, "PurTime");
            m_FromPurTime = JsonGetDateTime(element, "FromPurTime");
            m_ToPurTime = JsonGetDateTime(element, "ToPurTime");
            m_strSupplier = JsonGetString(element, "Supplier");
            m_strPeople = JsonGetString(element, "People");
            m_strTel = JsonGetString(element, "Tel");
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
