/*
 * Holds one evaluation record for a card as eighteen private fields behind plain get/set
 * properties. It moves those fields between four forms: a copy through the copy constructor and
 * Clone, SerializationInfo entries keyed by property name, a fixed sequence of XML values, and a
 * JSON Hashtable keyed by the same names. Every conversion pair lists the fields in the same
 * order, and that order only matters for XML, where reading is by position. String setters trim
 * their input, but the copy constructor and every load path write the fields directly, so values
 * arriving that way are stored untrimmed. A new field has to be added to both constructors and all
 * six conversion methods.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PerAppEvaluation
{
    /***********************************************************************************************************************/
    /*
     *  描述：TBrPerAppEvaluation 类用于定义一个卡片的评价对象。
     */
    /***********************************************************************************************************************/

    [Serializable]
    public class TBrPerAppEvaluation : TBoDatum
    {
        #region 构造

        /// <summary>
        /// Gives each field a starting value: empty strings, DateTime.MinValue for the three plain
        /// times and Unknown for IsFail. FixedQuantity starts at int.MinValue rather than 0. The
        /// six From/To times are not assigned here and keep default(DateTime), which equals
        /// DateTime.MinValue, so all nine times start out equal.
        /// </summary>
        public TBrPerAppEvaluation()
        {
            //本类的field
            m_strEvaluationCode = string.Empty;
            m_strCardCode = string.Empty;
            m_nFixedQuantity = int.MinValue;
            m_strQualitative = string.Empty;
            m_strEvaluationMan = string.Empty;
            m_EvaluationTime = DateTime.MinValue;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }

        /// <summary>
        /// Copies all eighteen fields by reading the source's properties and writing this object's
        /// fields, so the setters and their Trim do not run again. It does not chain to the
        /// parameterless constructor. With a null reference it therefore returns CLR defaults: null
        /// strings, 0 for FixedQuantity, DateTime.MinValue for the times and default(CoBooleanType)
        /// for IsFail.
        /// </summary>
        public TBrPerAppEvaluation(TBrPerAppEvaluation reference) 
        {
            if (reference == null) return;

            //本类的field
            m_strEvaluationCode = reference.EvaluationCode;
            m_strCardCode = reference.CardCode;
            m_nFixedQuantity = reference.FixedQuantity;
            m_strQualitative = reference.Qualitative;
            m_strEvaluationMan = reference.EvaluationMan;
            m_EvaluationTime = reference.EvaluationTime;
            m_FromEvaluationTime = reference.FromEvaluationTime;
            m_ToEvaluationTime = reference.ToEvaluationTime;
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

        /// <summary>
        /// Sets no fields itself; the overridden Deserialize reads the eighteen values back under
        /// the keys Serialize writes.
        /// </summary>
        protected TBrPerAppEvaluation(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        #endregion 构造

        #region 属性及索引

        /// <summary>
        /// Every string setter in this class calls value.Trim(), so assigning null throws
        /// NullReferenceException and "  A01 " is stored as "A01"; getters return the stored field
        /// unchanged.
        /// </summary>
        public string EvaluationCode
        {
            get { return m_strEvaluationCode; }
            set { m_strEvaluationCode = value.Trim(); }
        }

        public string CardCode
        {
            get { return m_strCardCode; }
            set { m_strCardCode = value.Trim(); }
        }

        /// <summary>
        /// Stored as given, with no range check; int.MinValue is the value a new object starts
        /// with.
        /// </summary>
        public int FixedQuantity
        {
            get { return m_nFixedQuantity; }
            set { m_nFixedQuantity = value; }
        }

        public string Qualitative
        {
            get { return m_strQualitative; }
            set { m_strQualitative = value.Trim(); }
        }

        public string EvaluationMan
        {
            get { return m_strEvaluationMan; }
            set { m_strEvaluationMan = value.Trim(); }
        }

        public DateTime EvaluationTime
        {
            get { return m_EvaluationTime; }
            set { m_EvaluationTime = value; }
        }

        /// <summary>
        /// Each From/To pair sits beside a single time value and is carried through copying, both
        /// serializers and JSON like any other field. The class never compares a pair or checks
        /// that From is not after To.
        /// </summary>
        public DateTime FromEvaluationTime
        {
            get { return m_FromEvaluationTime; }
            set { m_FromEvaluationTime = value; }
        }

        public DateTime ToEvaluationTime
        {
            get { return m_ToEvaluationTime; }
            set { m_ToEvaluationTime = value; }
        }

        /// <summary>
        /// Typed as CoBooleanType rather than bool, so a new object holds Unknown instead of false.
        /// </summary>
        public CoBooleanType IsFail
        {
            get { return m_IsFail; }
            set { m_IsFail = value; }
        }

        public string MakeMan
        {
            get { return m_strMakeMan; }
            set { m_strMakeMan = value.Trim(); }
        }

        public DateTime MakeTime
        {
            get { return m_MakeTime; }
            set { m_MakeTime = value; }
        }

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

        public string EditMan
        {
            get { return m_strEditMan; }
            set { m_strEditMan = value.Trim(); }
        }

        public DateTime EditTime
        {
            get { return m_EditTime; }
            set { m_EditTime = value; }
        }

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

        public string Remark
        {
            get { return m_strRemark; }
            set { m_strRemark = value.Trim(); }
        }

        #endregion 属性及索引

        #region 序列化

        /// <summary>
        /// Reads the eighteen values by the exact keys Serialize writes. If a key is renamed on one
        /// side only, the typed getter throws SerializationException when it meets data that lacks
        /// that key. Values go straight into the fields, skipping the trimming setters.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            m_strEvaluationCode = info.GetString("EvaluationCode");
            m_strCardCode = info.GetString("CardCode");
            m_nFixedQuantity = info.GetInt32("FixedQuantity");
            m_strQualitative = info.GetString("Qualitative");
            m_strEvaluationMan = info.GetString("EvaluationMan");
            m_EvaluationTime = info.GetDateTime("EvaluationTime");
            m_FromEvaluationTime = info.GetDateTime("FromEvaluationTime");
            m_ToEvaluationTime = info.GetDateTime("ToEvaluationTime");
            // IsFail is stored with its declared type rather than through a typed getter, so it is
            // read with GetValue and cast back.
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
        /// Writes each field with its declared type under its property's name; these keys are the
        /// only link to Deserialize and must change with it.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("EvaluationCode", m_strEvaluationCode, typeof(string));
            info.AddValue("CardCode", m_strCardCode, typeof(string));
            info.AddValue("FixedQuantity", m_nFixedQuantity, typeof(int));
            info.AddValue("Qualitative", m_strQualitative, typeof(string));
            info.AddValue("EvaluationMan", m_strEvaluationMan, typeof(string));
            info.AddValue("EvaluationTime", m_EvaluationTime, typeof(DateTime));
            info.AddValue("FromEvaluationTime", m_FromEvaluationTime, typeof(DateTime));
            info.AddValue("ToEvaluationTime", m_ToEvaluationTime, typeof(DateTime));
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
        /// Reads the values by position from one reader, each through a new XmlSerializer for its
        /// CLR type, in the order XmlSerialize wrote them. That order is the two codes,
        /// FixedQuantity, Qualitative, EvaluationMan, the evaluation triple, IsFail, MakeMan, the
        /// make triple, EditMan, the edit triple and Remark. Swapping two entries of different
        /// types makes XmlSerializer throw InvalidOperationException. Swapping two of the same
        /// type, such as EvaluationCode and CardCode, quietly puts each value into the other field.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            XmlSerializer serializer;
            serializer = new XmlSerializer(typeof(string));
            m_strEvaluationCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strCardCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(int));
            m_nFixedQuantity = (int)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strQualitative = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strEvaluationMan = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_EvaluationTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromEvaluationTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToEvaluationTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strEditMan = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strRemark = (string)serializer.Deserialize(reader);
        }

        /// <summary>
        /// Writes one XML element per field, named after its type (string, int, dateTime) rather
        /// than the field, so position is all that tells the values apart. The order here must
        /// match XmlDeserialize exactly.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer serializer;
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strEvaluationCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strCardCode);
            serializer = new XmlSerializer(typeof(int));
            serializer.Serialize(writer, m_nFixedQuantity);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strQualitative);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strEvaluationMan);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_EvaluationTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromEvaluationTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToEvaluationTime);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsFail);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strMakeMan);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_MakeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromMakeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToMakeTime);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strEditMan);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_EditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromEditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToEditTime);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// Builds the copy through the copy constructor, so it holds the same eighteen values and,
        /// like that constructor, does not re-trim the strings.
        /// </summary>
        public override object Clone()
        {
            return new TBrPerAppEvaluation(this);
        }

        #endregion 序列化

        #region JSON维护

        /// <summary>
        /// Puts each field into the Hashtable under the same names used for SerializationInfo,
        /// using the inherited JsonSet helper that matches the field's type. Hashtable entries are
        /// found by key, so unlike the XML methods the order of these calls carries no meaning.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element, "EvaluationCode", m_strEvaluationCode);
            JsonSetString(element, "CardCode", m_strCardCode);
            JsonSetInteger(element, "FixedQuantity", m_nFixedQuantity);
            JsonSetString(element, "Qualitative", m_strQualitative);
            JsonSetString(element, "EvaluationMan", m_strEvaluationMan);
            JsonSetDateTime(element, "EvaluationTime", m_EvaluationTime);
            JsonSetDateTime(element, "FromEvaluationTime", m_FromEvaluationTime);
            JsonSetDateTime(element, "ToEvaluationTime", m_ToEvaluationTime);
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
        /// Reads the same eighteen keys back with the matching JsonGet helpers and writes the
        /// fields directly, so the setters' Trim is skipped. A key renamed here must also be
        /// renamed in SaveToJsonElement.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strEvaluationCode = JsonGetString(element, "EvaluationCode");
            m_strCardCode = JsonGetString(element, "CardCode");
            m_nFixedQuantity = JsonGetInteger(element, "FixedQuantity");
            m_strQualitative = JsonGetString(element, "Qualitative");
            m_strEvaluationMan = JsonGetString(element, "EvaluationMan");
            m_EvaluationTime = JsonGetDateTime(element, "EvaluationTime");
            m_FromEvaluationTime = JsonGetDateTime(element, "FromEvaluationTime");
            m_ToEvaluationTime = JsonGetDateTime(element, "ToEvaluationTime");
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

        #endregion JSON维护

        #region 成员变量

        /// <summary>
        /// Both constructors and all six conversion methods above list these eighteen fields. A
        /// field added here keeps its CLR default in copies and is missing from every serialized
        /// form until all of them include it. In XML it must also go at the same position in both
        /// methods.
        /// </summary>
        private string m_strEvaluationCode;
        private string m_strCardCode;
        private int m_nFixedQuantity;
        private string m_strQualitative;
        private string m_strEvaluationMan;
        private DateTime m_EvaluationTime;
        private DateTime m_FromEvaluationTime;
        private DateTime m_ToEvaluationTime;
        private CoBooleanType m_IsFail;
        private string m_strMakeMan;
        private DateTime m_MakeTime;
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        private string m_strEditMan;
        private DateTime m_EditTime;
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        private string m_strRemark;

        #endregion 成员变量
    }
}
