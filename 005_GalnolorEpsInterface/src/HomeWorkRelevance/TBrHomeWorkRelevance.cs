/*
 * Holds one record linking a homework code to a knowledge point ID, together with an average
 * score, creator and editor audit fields, a void flag and a remark, plus from/to times next to
 * both the make and edit timestamps. It fills in the persistence hooks of TBoDatum in three ways:
 * binary serialization through SerializationInfo keys, XML through one XmlSerializer call per
 * field, and JSON through a Hashtable using the base JsonGet/JsonSet helpers. Every hook handles
 * the same fourteen fields, and each reader must match its writer in key names or, for XML, in
 * exact order. Clone goes through the copy constructor, and the string setters trim their input.
 */
namespace Galnolor.EpsInterface.HomeWorkRelevance
{
    using System;
    using System.Text;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    using Galnolor.CoCommon;
    using Galnolor.CoDatabase;
    using Galnolor.CoBusiness;


    /// <summary>
    ///  [业务数据实体类] <see cref="TBrHomeWorkRelevance"/> 表示作业关联知识点 信息。
    /// </summary>
    [Serializable]
    public class TBrHomeWorkRelevance : TBoDatum
    {

        // 私有字段声明

        private string m_strRelevanceCode; // 编号:字段对象
        private string m_strHomeWorkCode; // 作业编号:字段对象
        private string m_strKnowledgeId; // 知识点ID:字段对象
        private decimal m_decAverage; // 平均分:字段对象
        private string m_strMakeMan; // 编制人:字段对象
        private DateTime m_MakeTime; // 编制时间:字段对象
        /// <summary>
        /// The From/To pairs are not set by the parameterless constructor and keep
        /// default(DateTime), which equals DateTime.MinValue, until assigned; they are still
        /// copied, serialized and JSON-encoded like every other field.
        /// </summary>
        private DateTime m_FromMakeTime; // 编制时间:起始时间:更新时间
        private DateTime m_ToMakeTime; // 编制时间:截至时间
        private string m_strEditMan; // 修改人:字段对象
        private CoBooleanType m_IsFail; // 是否作废(0 有效，1 作废):字段对象
        private DateTime m_EditTime; // 修改时间:字段对象
        private DateTime m_FromEditTime; // 修改时间:起始时间:更新时间
        private DateTime m_ToEditTime; // 修改时间:截至时间
        private string m_strRemark; // 备注:字段对象


        /// <summary>
        /// 构造方法,初始化所有成员。
        /// </summary>
        public TBrHomeWorkRelevance()
        {

            // Strings start as string.Empty, not null, so reading any string property of a fresh
            // record never yields null.
            m_strRelevanceCode = string.Empty; // 编号
            m_strHomeWorkCode = string.Empty; // 作业编号
            m_strKnowledgeId = string.Empty; // 知识点ID
            // decimal.MinValue, not 0, marks the average as not yet given, so a fresh record stays
            // distinguishable from one whose real average is 0.
            m_decAverage = decimal.MinValue; // 平均分
            m_strMakeMan = string.Empty; // 编制人
            m_MakeTime = DateTime.MinValue; // 编制时间
            m_strEditMan = string.Empty; // 修改人
            // Unknown is a third state beside the 0 and 1 of the field comment, so a fresh record
            // claims neither valid nor void.
            m_IsFail = CoBooleanType.Unknown; // 是否作废
            m_EditTime = DateTime.MinValue; // 修改时间
            m_strRemark = string.Empty; // 备注

        }

        /// <summary>
        /// 克隆方法, 复制所有成员。
        /// </summary>
        /// <param name="reference">初始化的数据源。</param>
        public TBrHomeWorkRelevance(TBrHomeWorkRelevance reference)
        {

            // On null the constructor returns before any assignment, and because it does not chain
            // to the parameterless constructor the fields keep CLR defaults: strings are null and
            // Average is 0, not the empty and MinValue markers set above.
            if (reference == null)
                return;

            // 使用数据源对象指定的参数
            m_strRelevanceCode = reference.RelevanceCode; // 编号
            // Values are read through the getters, which return the stored fields as they are, and
            // written straight to the fields, so no second Trim runs. Strings are immutable, so
            // sharing them does not tie the copy to the source.
            m_strHomeWorkCode = reference.HomeWorkCode; // 作业编号
            m_strKnowledgeId = reference.KnowledgeId; // 知识点ID
            m_decAverage = reference.Average; // 平均分
            m_strMakeMan = reference.MakeMan; // 编制人
            m_MakeTime = reference.MakeTime; // 编制时间
            // Unlike the parameterless constructor, this one also carries over the From/To range
            // times, so a copy keeps whatever ranges were set on the source.
            m_FromMakeTime = reference.FromMakeTime; // 编制时间:起始时间:更新时间
            m_ToMakeTime = reference.ToMakeTime; // 编制时间:截至时间
            m_strEditMan = reference.EditMan; // 修改人
            m_IsFail = reference.IsFail; // 是否作废
            m_EditTime = reference.EditTime; // 修改时间
            m_FromEditTime = reference.FromEditTime; // 修改时间:起始时间:更新时间
            m_ToEditTime = reference.ToEditTime; // 修改时间:截至时间
            m_strRemark = reference.Remark; // 备注

        }

        /// <summary>
        /// 序列化函数, 基于<see cref="ISerializable"/>接口实现的反序列数的构造方法。
        /// </summary>
        /// <param name="info">序列化信息对象。</param>
        /// <param name="context">序列化流上下文。</param>
        protected TBrHomeWorkRelevance(SerializationInfo info, StreamingContext context) : base(info, context)
        {

        }


        // 公共属性定义

        /// <summary>
        /// 编号
        /// </summary>
        public string RelevanceCode
        {
            get
            {
                return m_strRelevanceCode;
            }
            set
            {
                // Trim strips leading and trailing whitespace, so " HW01 " is stored as "HW01". A
                // null value throws NullReferenceException because Trim is called on it, so
                // callers must pass a string, even if empty.
                m_strRelevanceCode = value.Trim();
            }

        }

        /// <summary>
        /// 作业编号
        /// </summary>
        public string HomeWorkCode
        {
            get
            {
                return m_strHomeWorkCode;
            }
            set
            {
                m_strHomeWorkCode = value.Trim();
            }

        }

        /// <summary>
        /// 知识点ID
        /// </summary>
        public string KnowledgeId
        {
            get
            {
                return m_strKnowledgeId;
            }
            set
            {
                // An all-blank id such as "   " trims down to string.Empty and is accepted; no
                // length or format check is made.
                m_strKnowledgeId = value.Trim();
            }

        }

        /// <summary>
        /// 平均分
        /// </summary>
        public decimal Average
        {
            get
            {
                return m_decAverage;
            }
            set
            {
                // Stored without any range check, so a negative score or decimal.MinValue can be
                // written back here.
                m_decAverage = value;
            }

        }

        /// <summary>
        /// 编制人
        /// </summary>
        public string MakeMan
        {
            get
            {
                return m_strMakeMan;
            }
            set
            {
                // The creator name is only trimmed, so an empty name is accepted as is.
                m_strMakeMan = value.Trim();
            }

        }

        /// <summary>
        /// 编制时间
        /// </summary>
        public DateTime MakeTime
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
        /// 起始时间
        /// </summary>
        public DateTime FromMakeTime
        {
            get
            {
                return m_FromMakeTime;
            }
            set
            {
                // Nothing in this class compares FromMakeTime with ToMakeTime or with MakeTime, so
                // a start later than the end is kept unchanged.
                m_FromMakeTime = value;
            }

        }

        /// <summary>
        /// 截至时间
        /// </summary>
        public DateTime ToMakeTime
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
        /// 修改人
        /// </summary>
        public string EditMan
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
        /// 是否作废(0 有效，1 作废)
        /// </summary>
        public CoBooleanType IsFail
        {
            get
            {
                return m_IsFail;
            }
            set
            {
                // Any value is accepted, including Unknown; no mapping to 0 or 1 happens here.
                m_IsFail = value;
            }

        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime EditTime
        {
            get
            {
                return m_EditTime;
            }
            set
            {
                // EditTime changes only when assigned or loaded; no setter in this class updates
                // it automatically.
                m_EditTime = value;
            }

        }

        /// <summary>
        /// 起始时间
        /// </summary>
        public DateTime FromEditTime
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
        /// 截至时间
        /// </summary>
        public DateTime ToEditTime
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
        /// 备注
        /// </summary>
        public string Remark
        {
            get
            {
                return m_strRemark;
            }
            set
            {
                // A remark made only of spaces is stored as string.Empty.
                m_strRemark = value.Trim();
            }

        }



        /// <summary>
        /// 反序列化数据实体。
        /// <para> 1，实现 <see cref="TBoDatum"/>的抽象方法，用于 <see cref="ISerializable"/> 接口实现中使用。 </para>
        /// </summary>
        /// <param name="info">序列化信息。</param>
        /// <param name="context">序列化流上下文。</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {

            // Each field is read by the exact key Serialize writes. A key renamed on one side only
            // makes SerializationInfo throw SerializationException on load. Fields are assigned
            // directly, so the trimming setters are bypassed.
            m_strRelevanceCode = info.GetString("RelevanceCode"); // 编号
            m_strHomeWorkCode = info.GetString("HomeWorkCode"); // 作业编号
            m_strKnowledgeId = info.GetString("KnowledgeId"); // 知识点ID
            // GetDecimal returns the stored value exactly, so an unset Average saved as
            // decimal.MinValue comes back as decimal.MinValue.
            m_decAverage = info.GetDecimal("Average"); // 平均分
            m_strMakeMan = info.GetString("MakeMan"); // 编制人
            m_MakeTime = info.GetDateTime("MakeTime"); // 编制时间
            m_FromMakeTime = info.GetDateTime("FromMakeTime"); // 编制时间:起始时间:更新时间
            m_ToMakeTime = info.GetDateTime("ToMakeTime"); // 编制时间:截至时间
            m_strEditMan = info.GetString("EditMan"); // 修改人
            // SerializationInfo has no typed getter for this type, so GetValue with an explicit
            // Type is used and its object result is cast back.
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType)); // 是否作废
            m_EditTime = info.GetDateTime("EditTime"); // 修改时间
            m_FromEditTime = info.GetDateTime("FromEditTime"); // 修改时间:起始时间:更新时间
            m_ToEditTime = info.GetDateTime("ToEditTime"); // 修改时间:截至时间
            m_strRemark = info.GetString("Remark"); // 备注

        }

        /// <summary>
        /// 序列化数据实体。
        /// <para> 1，实现 <see cref="TBoDatum"/>的抽象方法，用于 <see cref="ISerializable"/> 接口实现中使用。 </para>
        /// </summary>
        /// <param name="info">序列化信息。</param>
        /// <param name="context">序列化流上下文。</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {

            // Keys equal the property names and must match those Deserialize requests. Adding the
            // same key twice would make AddValue throw SerializationException.
            info.AddValue("RelevanceCode", m_strRelevanceCode, typeof(string)); // 编号
            info.AddValue("HomeWorkCode", m_strHomeWorkCode, typeof(string)); // 作业编号
            info.AddValue("KnowledgeId", m_strKnowledgeId, typeof(string)); // 知识点ID
            info.AddValue("Average", m_decAverage, typeof(decimal)); // 平均分
            info.AddValue("MakeMan", m_strMakeMan, typeof(string)); // 编制人
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime)); // 编制时间
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime)); // 编制时间:起始时间:更新时间
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime)); // 编制时间:截至时间
            info.AddValue("EditMan", m_strEditMan, typeof(string)); // 修改人
            // Declared as typeof(CoBooleanType) so that the GetValue call in Deserialize with the
            // same type returns it without conversion.
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType)); // 是否作废
            info.AddValue("EditTime", m_EditTime, typeof(DateTime)); // 修改时间
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime)); // 修改时间:起始时间:更新时间
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime)); // 修改时间:截至时间
            info.AddValue("Remark", m_strRemark, typeof(string)); // 备注

        }



        /// <summary>
        /// XML反序列化数据实体。
        /// </summary>
        /// <param name="reader">XML数据阅读器 <see cref="System.Xml.XmlReader"/>。</param>
        protected override void XmlDeserialize(System.Xml.XmlReader reader)
        {

            // The XML form is positional. Each Deserialize call consumes the next element, which
            // is named after the value's type, such as string or decimal, not after the field.
            // This sequence must therefore match XmlSerialize field for field and in the same
            // order.
            XmlSerializer serializer = null; // 序列化器

            // A serializer for the value's type is built before each read. The three string fields
            // come first, then the decimal for Average.
            serializer = new XmlSerializer(typeof(string));
            m_strRelevanceCode = (string)serializer.Deserialize(reader); // 编号

            serializer = new XmlSerializer(typeof(string));
            m_strHomeWorkCode = (string)serializer.Deserialize(reader); // 作业编号

            serializer = new XmlSerializer(typeof(string));
            m_strKnowledgeId = (string)serializer.Deserialize(reader); // 知识点ID

            serializer = new XmlSerializer(typeof(decimal));
            // If the order drifted so that this decimal serializer met a string element,
            // Deserialize would throw InvalidOperationException.
            m_decAverage = (decimal)serializer.Deserialize(reader); // 平均分

            serializer = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)serializer.Deserialize(reader); // 编制人

            serializer = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)serializer.Deserialize(reader); // 编制时间

            serializer = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)serializer.Deserialize(reader); // 编制时间:起始时间:更新时间

            serializer = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)serializer.Deserialize(reader); // 编制时间:截至时间

            serializer = new XmlSerializer(typeof(string));
            m_strEditMan = (string)serializer.Deserialize(reader); // 修改人

            serializer = new XmlSerializer(typeof(CoBooleanType));
            // IsFail is the tenth value here, after EditMan and before EditTime, matching its
            // place in XmlSerialize.
            m_IsFail = (CoBooleanType)serializer.Deserialize(reader); // 是否作废

            serializer = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)serializer.Deserialize(reader); // 修改时间

            serializer = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)serializer.Deserialize(reader); // 修改时间:起始时间:更新时间

            serializer = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)serializer.Deserialize(reader); // 修改时间:截至时间

            serializer = new XmlSerializer(typeof(string));
            // Remark is the final value read; any element after it belongs to the caller.
            m_strRemark = (string)serializer.Deserialize(reader); // 备注


        }


        /// <summary>
        /// XML序列化数据实体。
        /// </summary>
        /// <param name="writer">XML数据写入器 <see cref="System.Xml.XmlWriter"/>。</param>
        protected override void XmlSerialize(System.Xml.XmlWriter writer)
        {

            XmlSerializer serializer = null; // 序列化器

            serializer = new XmlSerializer(typeof(string));
            // Each Serialize call writes one complete element to the writer. The writer is neither
            // flushed nor closed here.
            serializer.Serialize(writer, m_strRelevanceCode); // 编号

            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strHomeWorkCode); // 作业编号

            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strKnowledgeId); // 知识点ID

            serializer = new XmlSerializer(typeof(decimal));
            // An unset Average is written as the full decimal.MinValue, and XmlDeserialize reads
            // it back unchanged.
            serializer.Serialize(writer, m_decAverage); // 平均分

            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strMakeMan); // 编制人

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_MakeTime); // 编制时间

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromMakeTime); // 编制时间:起始时间:更新时间

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToMakeTime); // 编制时间:截至时间

            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strEditMan); // 修改人

            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsFail); // 是否作废

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_EditTime); // 修改时间

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromEditTime); // 修改时间:起始时间:更新时间

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToEditTime); // 修改时间:截至时间

            serializer = new XmlSerializer(typeof(string));
            // Written last, mirroring Remark's place as the last read in XmlDeserialize.
            serializer.Serialize(writer, m_strRemark); // 备注


        }


        /// <summary>
        /// 浅拷贝。
        /// </summary>
        /// <returns>复制的数据实体。</returns>
        public override object Clone()
        {

            // The copy constructor copies all fourteen fields, including the range times. The
            // string, decimal and DateTime values cannot be changed in the clone through the
            // source afterwards.
            return new TBrHomeWorkRelevance(this);

        }



        #region << JSON序列化反序列化 >>

        /// <summary>
        /// JSON序列化数据实体。
        /// <para> 1，实现 <see cref="TBoDatum"/> 的抽象方法，用于 JSON 序列化中使用。 </para>
        /// </summary>
        /// <param name="element">序列化目标数据元素。</param>
        protected override void SaveToJsonElement(System.Collections.Hashtable element)
        {

            // JSON keys are the same names used for binary serialization. Each base helper is
            // picked by the field's type: string, decimal or DateTime.
            JsonSetString(element, "RelevanceCode", m_strRelevanceCode); // 编号
            JsonSetString(element, "HomeWorkCode", m_strHomeWorkCode); // 作业编号
            JsonSetString(element, "KnowledgeId", m_strKnowledgeId); // 知识点ID
            JsonSetDecimal(element, "Average", m_decAverage); // 平均分
            JsonSetString(element, "MakeMan", m_strMakeMan); // 编制人
            JsonSetDateTime(element, "MakeTime", m_MakeTime); // 编制时间
            JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime); // 编制时间:起始时间:更新时间
            JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime); // 编制时间:截至时间
            JsonSetString(element, "EditMan", m_strEditMan); // 修改人
            // IsFail goes through the dedicated JsonSetBooleanType helper, paired with
            // JsonGetBooleanType on load.
            JsonSetBooleanType(element, "IsFail", m_IsFail); // 是否作废
            JsonSetDateTime(element, "EditTime", m_EditTime); // 修改时间
            JsonSetDateTime(element, "FromEditTime", m_FromEditTime); // 修改时间:起始时间:更新时间
            JsonSetDateTime(element, "ToEditTime", m_ToEditTime); // 修改时间:截至时间
            JsonSetString(element, "Remark", m_strRemark); // 备注
        }

        /// <summary>
        /// JSON反序列化数据实体。
        /// <para> 1，实现 <see cref="TBoDatum"/> 的抽象方法，用于 JSON 反序列化中使用。 </para>
        /// </summary>
        /// <param name="element">反序列化数据元素。</param>
        protected override void LoadFromJsonElement(System.Collections.Hashtable element)
        {

            // Reads back the keys SaveToJsonElement writes. Fields are set directly, so strings
            // from JSON are not trimmed the way the setters would trim them.
            m_strRelevanceCode = JsonGetString(element, "RelevanceCode"); // 编号
            m_strHomeWorkCode = JsonGetString(element, "HomeWorkCode"); // 作业编号
            m_strKnowledgeId = JsonGetString(element, "KnowledgeId"); // 知识点ID
            m_decAverage = JsonGetDecimal(element, "Average"); // 平均分
            m_strMakeMan = JsonGetString(element, "MakeMan"); // 编制人
            m_MakeTime = JsonGetDateTime(element, "MakeTime"); // 编制时间
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime"); // 编制时间:起始时间:更新时间
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime"); // 编制时间:截至时间
            m_strEditMan = JsonGetString(element, "EditMan"); // 修改人
            m_IsFail = JsonGetBooleanType(element, "IsFail"); // 是否作废
            m_EditTime = JsonGetDateTime(element, "EditTime"); // 修改时间
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime"); // 修改时间:起始时间:更新时间
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime"); // 修改时间:截至时间
            // Order does not matter on this path because each value is looked up by key, unlike
            // the XML path.
            m_strRemark = JsonGetString(element, "Remark"); // 备注

        }

        #endregion

    }

}
