/*
 * Carries one detail record of points data as a plain data object derived from TBoDatum. It holds
 * codes for the detail, the points type and the member, a type enum, three integer amounts, two
 * tri-state flags, maker and editor names with their times plus From/To time pairs, and a remark.
 * The parameterless constructor fills the fields with sentinel values, and the copy constructor
 * and Clone duplicate them. Three pairs of overrides turn the same eighteen fields into
 * SerializationInfo entries, a positional XML sequence and Hashtable entries for JSON. A field
 * added later must be handled in the copy constructor and in both methods of every pair.
 */
using System;
using System.Collections;      
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.QueIntegDetailInfo
{
    //问答积分管理详情信息
    [Serializable()]
    public class TBrQueIntegDetailInfo : TBoDatum
    {
        /// <summary>
        /// 构造-空
        /// </summary>
        public TBrQueIntegDetailInfo()
        {
            // Strings start empty rather than null, so the serializers and any caller reading the
            // properties get a usable value. Numbers start at int.MinValue (-2147483648) and times
            // at DateTime.MinValue rather than 0, so a stored 0 can be told apart from a value
            // never assigned.
            m_strDetailCode = string.Empty;
            m_strIntegralCode = string.Empty;
            m_strTeacherCode = string.Empty;
            m_IntegralType = CoEnumerateInteger.Unknown;
            m_nIntegralNumber = int.MinValue;
            m_nFromIntegralNumber = int.MinValue;
            m_nToIntegralNumber = int.MinValue;
            m_IsDelete = CoBooleanType.Unknown;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            // The four From/To time fields are not assigned here. As DateTime fields they keep the
            // type's default, which equals DateTime.MinValue, so they end up matching MakeTime and
            // EditTime anyway.
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }

        /// <summary>
        /// 构造-复制
        /// </summary>
        /// <param name="tReference">引用</param>
        public TBrQueIntegDetailInfo(TBrQueIntegDetailInfo tReference)
        {
            // With a null reference the object keeps language defaults rather than the sentinels
            // of the parameterless constructor. Strings stay null, integers 0 and DateTime fields
            // DateTime.MinValue.
            if (tReference == null)
                return;

            // Copies through the public getters, field for field, all eighteen of them. Strings
            // are immutable, so sharing them with the source is harmless. No base constructor is
            // named, so TBoDatum's part comes from its parameterless constructor, not from
            // tReference.
            m_strDetailCode = tReference.DetailCode;
            m_strIntegralCode = tReference.IntegralCode;
            m_strTeacherCode = tReference.TeacherCode;
            m_IntegralType = tReference.IntegralType;
            m_nIntegralNumber = tReference.IntegralNumber;
            m_nFromIntegralNumber = tReference.FromIntegralNumber;
            m_nToIntegralNumber = tReference.ToIntegralNumber;
            m_IsDelete = tReference.IsDelete;
            m_IsFail = tReference.IsFail;
            m_strMakeMan = tReference.MakeMan;
            m_MakeTime = tReference.MakeTime;
            m_FromMakeTime = tReference.FromMakeTime;
            m_ToMakeTime = tReference.ToMakeTime;
            m_strEditMan = tReference.EditMan;
            m_EditTime = tReference.EditTime;
            m_FromEditTime = tReference.FromEditTime;
            m_ToEditTime = tReference.ToEditTime;
            m_strRemark = tReference.Remark;
        }

        /// <summary>
        /// 反序列化构造函数
        /// </summary>
        /// <param name="info">序列化信息对象</param>
        /// <param name="context">流上下文</param>
        protected TBrQueIntegDetailInfo(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        #region 属性


        /// <summary>
        /// 编码
        /// </summary>
        public string DetailCode
        {
            get { return m_strDetailCode; }
            // Trim strips leading and trailing white space, so " D01 " is stored as "D01".
            // Assigning null throws NullReferenceException because Trim is called on the value.
            // The same holds for every string setter in this class.
            set { m_strDetailCode = value.Trim(); }
        }



        /// <summary>
        /// 积分类型编码
        /// </summary>
        public string IntegralCode
        {
            get { return m_strIntegralCode; }
            set { m_strIntegralCode = value.Trim(); }
        }

        /// <summary>
        /// 会员编码
        /// </summary>
        public string TeacherCode
        {
            get { return m_strTeacherCode; }
            set { m_strTeacherCode = value.Trim(); }
        }

        /// <summary>
        /// 积分类型
        /// </summary>
        public CoEnumerateInteger IntegralType
        {
            get { return m_IntegralType; }
            set { m_IntegralType = value; }
        }

        /// <summary>
        /// 加/减积分数量
        /// </summary>
        public int IntegralNumber
        {
            // There is no sign or range check, so a negative amount or int.MinValue itself is
            // stored as given.
            get { return m_nIntegralNumber; }
            set { m_nIntegralNumber = value; }
        }

        /// <summary>
        /// 最新积分数量
        /// </summary>
        public int FromIntegralNumber
        {
            // Nothing here relates this value to IntegralNumber or ToIntegralNumber. Each of the
            // three integers is stored independently and never recomputed from the others.
            get { return m_nFromIntegralNumber; }
            set { m_nFromIntegralNumber = value; }
        }

        /// <summary>
        /// 最新积分数量
        /// </summary>
        public int ToIntegralNumber
        {
            get { return m_nToIntegralNumber; }
            set { m_nToIntegralNumber = value; }
        }

        /// <summary>
        /// 是否删除
        /// </summary>
        public CoBooleanType IsDelete
        {
            get { return m_IsDelete; }
            set { m_IsDelete = value; }
        }
        
        /// <summary>
        /// 是否失败
        /// </summary>
        public CoBooleanType IsFail
        {
            get { return m_IsFail; }
            set { m_IsFail = value; }
        }

        /// <summary>
        /// 制作人
        /// </summary>
        public string MakeMan
        {
            get { return m_strMakeMan; }
            // Trims like the other string setters. The constructors and the three loaders assign
            // m_strMakeMan directly, so they skip this trimming.
            set { m_strMakeMan = value.Trim(); }
        }

        /// <summary>
        /// 制作时间
        /// </summary>
        public DateTime MakeTime
        {
            get { return m_MakeTime; }
            set { m_MakeTime = value; }
        }
        /// <summary>
        /// Stored as given, with no check that FromMakeTime is not later than ToMakeTime. The
        /// parameterless constructor does not set it, but the copy constructor and all three
        /// serialization forms carry it like MakeTime.
        /// </summary>
        public DateTime FromMakeTime
        {
            get { return m_FromMakeTime; }
            set { m_FromMakeTime = value; }
        }
        public DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
            set { m_ToMakeTime = value; }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        public string EditMan
        {
            get { return m_strEditMan; }
            set { m_strEditMan = value.Trim(); }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime EditTime
        {
            get { return m_EditTime; }
            set { m_EditTime = value; }
        }
        /// <summary>
        /// The edit-time pair behaves like the make-time pair. There is no ordering check between
        /// FromEditTime and ToEditTime, and the parameterless constructor leaves both at DateTime's
        /// default.
        /// </summary>
        public DateTime FromEditTime
        {
            get { return m_FromEditTime; }
            set { m_FromEditTime = value; }
        }
        public DateTime ToEditTime
        {
            get { return m_ToEditTime; }
            set { m_ToEditTime = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_strRemark; }
            set { m_strRemark = value.Trim(); }
        }
        #endregion
        #region 内部变量


        /// <summary>
        /// 编码
        /// </summary>
        private string m_strDetailCode;

        /// <summary>
        /// 积分类型编码
        /// </summary>
        private string m_strIntegralCode;


        /// <summary>
        /// 会员编码
        /// </summary>
        private string m_strTeacherCode;
        /// <summary>
        /// 积分类型（1。变更积分/2。购买积分/3。邀请积分3。消耗积分）
        /// </summary>
        private CoEnumerateInteger m_IntegralType;

        /// <summary>
        /// 加/减积分数量
        /// </summary>
        private int m_nIntegralNumber;

        /// <summary>
        /// 最新积分数量
        /// </summary>
        private int m_nFromIntegralNumber;

        /// <summary>
        /// 最新积分数量
        /// </summary>
        private int m_nToIntegralNumber;
        /// <summary>
        /// 是否删除
        /// </summary>
        private CoBooleanType m_IsDelete;
        /// <summary>
        /// 是否失败
        /// </summary>
        private CoBooleanType m_IsFail;

        /// <summary>
        /// 制作人
        /// </summary>
        private string m_strMakeMan;

        /// <summary>
        /// 制作时间
        /// </summary>
        private DateTime m_MakeTime;
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        /// <summary>
        /// 修改人
        /// </summary>
        private string m_strEditMan;

        /// <summary>
        /// 修改时间
        /// </summary>
        private DateTime m_EditTime;
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        /// <summary>
        /// 备注
        /// </summary>
        private string m_strRemark;

        #endregion

        #region 序列化与反序列化

        /// <summary>
        /// 反序列化(序列化时将对象的内容转化为字典保存)
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Reads by key, so the order of these lines does not matter, but each key must match
            // the name Serialize wrote exactly. GetString, GetInt32 and GetDateTime throw
            // SerializationException when a key is absent, so data lacking any one of these
            // eighteen keys fails to load.
            m_strDetailCode = info.GetString("DetailCode");
            m_strIntegralCode = info.GetString("IntegralCode");
            m_strTeacherCode = info.GetString("TeacherCode");
            // The enum and the tri-state flags go through GetValue with an explicit type and a
            // cast, because SerializationInfo has no typed getter for them. The type passed must
            // match the one Serialize recorded.
            m_IntegralType = (CoEnumerateInteger)info.GetValue("IntegralType", typeof(CoEnumerateInteger));
            m_nIntegralNumber = info.GetInt32("IntegralNumber");
            m_nFromIntegralNumber = info.GetInt32("FromIntegralNumber");
            m_nToIntegralNumber = info.GetInt32("ToIntegralNumber");
            m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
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
        /// 序列化(反序列化时依据字典恢复对象的内容)
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Each value is added with its declared type so Deserialize can read it back with the
            // matching getter. A key renamed here must be renamed there too, or loading throws.
            info.AddValue("DetailCode", m_strDetailCode, typeof(string));
            info.AddValue("IntegralCode", m_strIntegralCode, typeof(string));
            info.AddValue("TeacherCode", m_strTeacherCode, typeof(string));
            info.AddValue("IntegralType", m_IntegralType, typeof(CoEnumerateInteger));
            info.AddValue("IntegralNumber", m_nIntegralNumber, typeof(int));
            info.AddValue("FromIntegralNumber", m_nFromIntegralNumber, typeof(int));
            info.AddValue("ToIntegralNumber", m_nToIntegralNumber, typeof(int));
            info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan", m_strMakeMan, typeof(string));
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
            info.AddValue("EditMan", m_strEditMan, typeof(string));
            info.AddValue("EditTime", m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
            info.AddValue("Remark", m_strRemark, typeof(string));
        }
        /// <summary>
        /// Xml 反序列化对象
        /// </summary>
        /// <param name="reader"></param>
        protected override void XmlDeserialize(System.Xml.XmlReader reader)
        {
            // Unlike the keyed binary form, the XML form is positional. Values are read back in
            // exactly the order XmlSerialize writes them, each as one element named after its
            // type, such as string, int or dateTime. A field added, removed or moved on one side
            // only shifts every later value; Deserialize throws when the element name does not
            // match the expected type.
            XmlSerializer xmlSer = new XmlSerializer(typeof(string)); ;
            m_strDetailCode = (string)xmlSer.Deserialize(reader);
            // A new serializer is built for each value even when the type repeats. Each call
            // consumes one element and leaves the reader positioned for the next. Where neighbours
            // share a type, as the first three strings do, an order mismatch is not caught and the
            // values land in the wrong fields.
            xmlSer = new XmlSerializer(typeof(string));
            m_strIntegralCode = (string)xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(string));
            m_strTeacherCode = (string)xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_IntegralType = (CoEnumerateInteger)xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(int));
            m_nIntegralNumber = (int)xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(int));
            m_nFromIntegralNumber = (int)xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(int));
            m_nToIntegralNumber = (int)xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(CoBooleanType));
            m_IsDelete = (CoBooleanType)xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(DateTime));
            // The DateTime values round-trip through the XML dateTime format. Three of these in a
            // row (MakeTime, FromMakeTime, ToMakeTime) are told apart only by position.
            m_MakeTime = (DateTime)xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(string));
            m_strEditMan = (string)xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)xmlSer.Deserialize(reader);
            xmlSer = new XmlSerializer(typeof(string));
            m_strRemark = (string)xmlSer.Deserialize(reader);

        }

        /// <summary>
        /// Xml 序列化对象
        /// </summary>
        /// <param name="writer"></param>
        protected override void XmlSerialize(System.Xml.XmlWriter writer)
        {
            // Writes the eighteen values as consecutive sibling elements, with no enclosing
            // element of its own and no field names. This is why XmlDeserialize must read them in
            // this same order.
            XmlSerializer xmlSer = new XmlSerializer(typeof(string));
            xmlSer.Serialize(writer, m_strDetailCode);
            xmlSer = new XmlSerializer(typeof(string));
            xmlSer.Serialize(writer, m_strIntegralCode);
            xmlSer = new XmlSerializer(typeof(string));
            xmlSer.Serialize(writer, m_strTeacherCode);
            xmlSer = new XmlSerializer(typeof(CoEnumerateInteger));
            xmlSer.Serialize(writer, m_IntegralType);
            xmlSer = new XmlSerializer(typeof(int));
            xmlSer.Serialize(writer, m_nIntegralNumber);
            xmlSer = new XmlSerializer(typeof(int));
            xmlSer.Serialize(writer, m_nFromIntegralNumber);
            xmlSer = new XmlSerializer(typeof(int));
            xmlSer.Serialize(writer, m_nToIntegralNumber);
            xmlSer = new XmlSerializer(typeof(CoBooleanType));
            xmlSer.Serialize(writer, m_IsDelete);
            xmlSer = new XmlSerializer(typeof(CoBooleanType));
            xmlSer.Serialize(writer, m_IsFail);
            xmlSer = new XmlSerializer(typeof(string));
            xmlSer.Serialize(writer, m_strMakeMan);
            xmlSer = new XmlSerializer(typeof(DateTime));
            xmlSer.Serialize(writer, m_MakeTime);
            xmlSer = new XmlSerializer(typeof(DateTime));
            xmlSer.Serialize(writer, m_FromMakeTime);
            xmlSer = new XmlSerializer(typeof(DateTime));
            xmlSer.Serialize(writer, m_ToMakeTime);
            xmlSer = new XmlSerializer(typeof(string));
            // EditMan is written between the make-time trio and the edit-time trio. XmlDeserialize
            // reads it at the same position.
            xmlSer.Serialize(writer, m_strEditMan); 
            xmlSer = new XmlSerializer(typeof(DateTime));
            xmlSer.Serialize(writer, m_EditTime);
            xmlSer = new XmlSerializer(typeof(DateTime));
            xmlSer.Serialize(writer, m_FromEditTime);
            xmlSer = new XmlSerializer(typeof(DateTime));
            xmlSer.Serialize(writer, m_ToEditTime);
            xmlSer = new XmlSerializer(typeof(string));
            // Remark is written last and read last, so a new field placed after it must be
            // appended in both methods.
            xmlSer.Serialize(writer, m_strRemark);
        }


        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns>对象实例</returns>
        public override object Clone()
        {
            // Builds the clone through the copy constructor, so it carries exactly the eighteen
            // fields that constructor copies. Changing this class's state means updating that
            // constructor as well.
            return new TBrQueIntegDetailInfo(this);
        }
        #endregion
        #region Json序列化
        /// <summary>
        /// 保存到Json字典项中
        /// </summary>
        /// <param name="element">字典项</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Uses the same key names as the binary form. The setter helper for each key is chosen
            // by field type and must pair with the matching getter helper in LoadFromJsonElement,
            // e.g. JsonSetEnumerateInteger with JsonGetEnumerateInteger.
            JsonSetString(element, "DetailCode", m_strDetailCode);
            JsonSetString(element, "IntegralCode", m_strIntegralCode);
            JsonSetString(element, "TeacherCode", m_strTeacherCode);
            JsonSetEnumerateInteger(element, "IntegralType", m_IntegralType);
            JsonSetInteger(element, "IntegralNumber", m_nIntegralNumber);
            JsonSetInteger(element, "FromIntegralNumber", m_nFromIntegralNumber);
            JsonSetInteger(element, "ToIntegralNumber", m_nToIntegralNumber);
            JsonSetBooleanType(element, "IsDelete", m_IsDelete);
            JsonSetBooleanType(element, "IsFail", m_IsFail);
            JsonSetString(element, "MakeMan", m_strMakeMan);
            // The five time fields are stored as separate keys. FromMakeTime and ToMakeTime are
            // written even when they still hold DateTime's default.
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
        /// 从Json字典项中加载
        /// </summary>
        /// <param name="element">字典项</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Reads the keys SaveToJsonElement writes and assigns the fields directly. As in the
            // binary and XML loaders, the properties' Trim is bypassed, so untrimmed strings in
            // the data are kept as they are.
            m_strDetailCode = JsonGetString(element, "DetailCode");
            m_strIntegralCode = JsonGetString(element, "IntegralCode");
            m_strTeacherCode = JsonGetString(element, "TeacherCode");

            m_IntegralType = JsonGetEnumerateInteger(element, "IntegralType");

            // The three integer keys are read independently, and no relation between
            // IntegralNumber and the From/To amounts is checked on load.
            m_nIntegralNumber = JsonGetInteger(element, "IntegralNumber");
            m_nFromIntegralNumber = JsonGetInteger(element, "FromIntegralNumber");
            m_nToIntegralNumber = JsonGetInteger(element, "ToIntegralNumber");

            m_IsDelete = JsonGetBooleanType(element, "IsDelete");

            m_IsFail = JsonGetBooleanType(element, "IsFail");

            m_strMakeMan = JsonGetString(element, "MakeMan");

            // The time fields are read back with the same helper used for all DateTime keys. A
            // sentinel DateTime.MinValue saved by SaveToJsonElement is restored only as far as
            // JsonGetDateTime preserves it.
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");

            m_strEditMan = JsonGetString(element, "EditMan");

            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");

            // Remark closes the key list. Every key read here has a matching JsonSet call in
            // SaveToJsonElement, eighteen in all.
            m_strRemark = JsonGetString(element, "Remark");
        }
        #endregion


    }
}
