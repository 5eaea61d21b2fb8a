/*
 * Holds one record that links a disease code to a susceptible-crowd code under a list code. It
 * also carries a failure flag, creator and editor names and times, From/To bounds for both times,
 * and a remark, and moves all of this across three formats. The same thirteen fields travel
 * through three pairs of methods: runtime serialization by key (Serialize/Deserialize), XML by
 * position (XmlSerialize/XmlDeserialize), and a Hashtable for JSON by key
 * (SaveToJsonElement/LoadFromJsonElement). A field added or renamed must therefore change in each
 * pair together. String properties trim on set, but the load paths assign the fields directly, so
 * the setters' trimming is not applied there. Clone goes through the copy constructor, which reads
 * the source's properties.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Galnolor.EpsInterface.EpidemicDiseaseList
{
    /// <summary>
    /// 传播疾病、易感人群对应列表
    /// <date>2017/02/13 09:40:21</date>
    /// </summary>                
    [Serializable]
    public class TBrEpidemicDiseaseList : Galnolor.CoBusiness.TBoDatum
    {
        /// <summary>
        /// <FS>
        ///   <FN>ListCode</FN>
        ///   <FC>ListCode</FC>
        ///   <FT>C</FT>
        ///   <FL>20</FL>
        ///   <FP>16</FP>
        ///   <FD></FD>
        ///   <AW>150</AW>
        ///   <RC>N</RC>
        ///   <FE>Y</FE>
        ///   <FR>@Validate(rule="C2:[20],C1:^Galnolor.EpsInterface.EpidemicDiseaseList.TBrEpidemicDiseaseList.m_strListCode",msg="[编码]长度在0至20之间",desc="")	</FR>
        ///   <FF></FF>
        ///   <FS></FS>
        /// </FS>
        /// </summary>
        private String m_strListCode;

        /// <summary>
        /// <FS>
        ///   <FN>DiseaseCode</FN>
        ///   <FC>DiseaseCode</FC>
        ///   <FT>C</FT>
        ///   <FL>128</FL>
        ///   <FP>16</FP>
        ///   <FD></FD>
        ///   <AW>150</AW>
        ///   <RC>Y</RC>
        ///   <FE>Y</FE>
        ///   <FR>@Validate(rule="C2:[128],C1:^Galnolor.EpsInterface.EpidemicDiseaseList.TBrEpidemicDiseaseList.m_strDiseaseCode",msg="[疾病代码]长度在0至128之间",desc="")	</FR>
        ///   <FF></FF>
        ///   <FS></FS>
        /// </FS>
        /// </summary>
        private String m_strDiseaseCode;

        /// <summary>
        /// <FS>
        ///   <FN>ProneCrowdCode</FN>
        ///   <FC>ProneCrowdCode</FC>
        ///   <FT>C</FT>
        ///   <FL>128</FL>
        ///   <FP>16</FP>
        ///   <FD></FD>
        ///   <AW>150</AW>
        ///   <RC>N</RC>
        ///   <FE>Y</FE>
        ///   <FR>@Validate(rule="C2:[128],C1:^Galnolor.EpsInterface.EpidemicDiseaseList.TBrEpidemicDiseaseList.m_strProneCrowdCode",msg="[易感人群]长度在0至128之间",desc="")	</FR>
        ///   <FF></FF>
        ///   <FS></FS>
        /// </FS>
        /// </summary>
        private String m_strProneCrowdCode;

        /// <summary>
        /// <FS>
        ///   <FN>IsFail</FN>
        ///   <FC>IsFail</FC>
        ///   <FT>I</FT>
        ///   <FL>1</FL>
        ///   <FP>8</FP>
        ///   <FD></FD>
        ///   <AW>150</AW>
        ///   <RC>N</RC>
        ///   <FE>N</FE>
        ///   <FR></FR>
        ///   <FF></FF>
        ///   <FS></FS>
        /// </FS>
        /// </summary>
        private CoBooleanType m_IsFail;


        /// <summary>
        /// <FS>
        ///   <FN>MakeMan</FN>
        ///   <FC>MakeMan</FC>
        ///   <FT>C</FT>
        ///   <FL>30</FL>
        ///   <FP>16</FP>
        ///   <FD></FD>
        ///   <AW>150</AW>
        ///   <RC>N</RC>
        ///   <FE>N</FE>
        ///   <FR>@Validate(rule="C2:[30],C1:^Galnolor.EpsInterface.EpidemicDiseaseList.TBrEpidemicDiseaseList.m_strMakeMan",msg="[制单人]长度在0至30之间",desc="")	</FR>
        ///   <FF></FF>
        ///   <FS></FS>
        /// </FS>
        /// </summary>
        private String m_strMakeMan;

        /// <summary>
        /// <FS>
        ///   <FN>MakeTime</FN>
        ///   <FC>MakeTime</FC>
        ///   <FT>T</FT>
        ///   <FL>0</FL>
        ///   <FP></FP>
        ///   <FD></FD>
        ///   <AW>150</AW>
        ///   <RC>N</RC>
        ///   <FE>N</FE>
        ///   <FR>@Validate(rule="D1:^Galnolor.EpsInterface.EpidemicDiseaseList.TBrEpidemicDiseaseList.m_MakeTime",msg="[制单日期]内容错误",desc="")	</FR>
        ///   <FF></FF>
        ///   <FS></FS>
        /// </FS>
        /// </summary>
        private DateTime m_MakeTime;

        /// <summary>
        /// <FS>
        ///   <FN>FromMakeTime</FN>
        ///   <FC>FromMakeTime</FC>
        ///   <FT>T</FT>
        ///   <FL>0</FL>
        ///   <FP></FP>
        ///   <FD></FD>
        ///   <AW>150</AW>
        ///   <RC>N</RC>
        ///   <FE>N</FE>
        ///   <FR>@Validate(rule="D1:^Galnolor.EpsInterface.EpidemicDiseaseList.TBrEpidemicDiseaseList.m_FromMakeTime",msg="[制单日期(起)]内容错误",desc="")	</FR>
        ///   <FF></FF>
        ///   <FS></FS>
        /// </FS>
        /// </summary>
        private DateTime m_FromMakeTime;

        /// <summary>
        /// <FS>
        ///   <FN>ToMakeTime</FN>
        ///   <FC>ToMakeTime</FC>
        ///   <FT>T</FT>
        ///   <FL>0</FL>
        ///   <FP></FP>
        ///   <FD></FD>
        ///   <AW>150</AW>
        ///   <RC>N</RC>
        ///   <FE>N</FE>
        ///   <FR>@Validate(rule="D1:^Galnolor.EpsInterface.EpidemicDiseaseList.TBrEpidemicDiseaseList.m_ToMakeTime",msg="[制单日期(至)]内容错误",desc="")	</FR>
        ///   <FF></FF>
        ///   <FS></FS>
        /// </FS>
        /// </summary>
        private DateTime m_ToMakeTime;


        /// <summary>
        /// <FS>
        ///   <FN>EditMan</FN>
        ///   <FC>EditMan</FC>
        ///   <FT>C</FT>
        ///   <FL>30</FL>
        ///   <FP>16</FP>
        ///   <FD></FD>
        ///   <AW>150</AW>
        ///   <RC>N</RC>
        ///   <FE>Y</FE>
        ///   <FR>@Validate(rule="C2:[30],C1:^Galnolor.EpsInterface.EpidemicDiseaseList.TBrEpidemicDiseaseList.m_strEditMan",msg="[编制人]长度在0至30之间",desc="")	</FR>
        ///   <FF></FF>
        ///   <FS></FS>
        /// </FS>
        /// </summary>
        private String m_strEditMan;

        /// <summary>
        /// <FS>
        ///   <FN>EditTime</FN>
        ///   <FC>EditTime</FC>
        ///   <FT>T</FT>
        ///   <FL>0</FL>
        ///   <FP></FP>
        ///   <FD></FD>
        ///   <AW>150</AW>
        ///   <RC>N</RC>
        ///   <FE>Y</FE>
        ///   <FR>@Validate(rule="D1:^Galnolor.EpsInterface.EpidemicDiseaseList.TBrEpidemicDiseaseList.m_EditTime",msg="[编制日期]内容错误",desc="")	</FR>
        ///   <FF></FF>
        ///   <FS></FS>
        /// </FS>
        /// </summary>
        private DateTime m_EditTime;

        /// <summary>
        /// <FS>
        ///   <FN>FromEditTime</FN>
        ///   <FC>FromEditTime</FC>
        ///   <FT>T</FT>
        ///   <FL>0</FL>
        ///   <FP></FP>
        ///   <FD></FD>
        ///   <AW>150</AW>
        ///   <RC>N</RC>
        ///   <FE>N</FE>
        ///   <FR>@Validate(rule="D1:^Galnolor.EpsInterface.EpidemicDiseaseList.TBrEpidemicDiseaseList.m_FromEditTime",msg="[编制日期(起)]内容错误",desc="")	</FR>
        ///   <FF></FF>
        ///   <FS></FS>
        /// </FS>
        /// </summary>
        private DateTime m_FromEditTime;

        /// <summary>
        /// <FS>
        ///   <FN>ToEditTime</FN>
        ///   <FC>ToEditTime</FC>
        ///   <FT>T</FT>
        ///   <FL>0</FL>
        ///   <FP></FP>
        ///   <FD></FD>
        ///   <AW>150</AW>
        ///   <RC>N</RC>
        ///   <FE>N</FE>
        ///   <FR>@Validate(rule="D1:^Galnolor.EpsInterface.EpidemicDiseaseList.TBrEpidemicDiseaseList.m_ToEditTime",msg="[编制日期(至)]内容错误",desc="")	</FR>
        ///   <FF></FF>
        ///   <FS></FS>
        /// </FS>
        /// </summary>
        private DateTime m_ToEditTime;


        /// <summary>
        /// <FS>
        ///   <FN>Remark</FN>
        ///   <FC>Remark</FC>
        ///   <FT>C</FT>
        ///   <FL>254</FL>
        ///   <FP>16</FP>
        ///   <FD></FD>
        ///   <AW>150</AW>
        ///   <RC>N</RC>
        ///   <FE>Y</FE>
        ///   <FR>@Validate(rule="C2:[254],C1:^Galnolor.EpsInterface.EpidemicDiseaseList.TBrEpidemicDiseaseList.m_strRemark",msg="[备注]长度在0至254之间",desc="")	</FR>
        ///   <FF></FF>
        ///   <FS></FS>
        /// </FS>
        /// </summary>
        private String m_strRemark;

        /// <summary>
        /// TBrEpidemicDiseaseList
        /// </summary>
        public TBrEpidemicDiseaseList()
        {
            // Strings start empty rather than null, so reading ListCode or Remark on a new object
            // gives "" and not null. The From/To time bounds are not assigned here and keep the
            // DateTime default, which equals the DateTime.MinValue given to MakeTime and EditTime.
            m_strListCode = System.String.Empty;
            m_strDiseaseCode = System.String.Empty;
            m_strProneCrowdCode = System.String.Empty;
            // IsFail starts at CoBooleanType.Unknown until a caller or a load path sets it.
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = System.String.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = System.String.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = System.String.Empty;
        }

        /// <summary>
        /// TBrEpidemicDiseaseList
        /// </summary>
        /// <param name='reference'></param>
        public TBrEpidemicDiseaseList(TBrEpidemicDiseaseList reference)
        {
            // A null source makes the constructor return before any assignment. This constructor
            // does not chain to the parameterless one, so the fields then keep their language
            // defaults, and the strings are null rather than empty.
            if (reference == null) return;
            // Values are read through the source's getters, which return the fields unchanged, so
            // the copy matches the source field for field. Strings are immutable and every setter
            // replaces the reference, so later changes to one object never show in the other.
            m_strListCode = reference.ListCode;
            m_strDiseaseCode = reference.DiseaseCode;
            m_strProneCrowdCode = reference.ProneCrowdCode;
            m_IsFail = reference.IsFail;
            m_strMakeMan = reference.MakeMan;
            m_MakeTime = reference.MakeTime;
            // The four From/To bounds are copied as well; on a source built by the parameterless
            // constructor they hold the default DateTime.
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.ToMakeTime;
            m_strEditMan = reference.EditMan;
            m_EditTime = reference.EditTime;
            m_FromEditTime = reference.FromEditTime;
            m_ToEditTime = reference.ToEditTime;
            m_strRemark = reference.Remark;
        }

        /// <summary>
        /// TBrEpidemicDiseaseList
        /// </summary>
        /// <param name='info'></param>
        /// <param name='context'></param>
        protected TBrEpidemicDiseaseList(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// ListCode
        /// </summary>
        public String ListCode
        {
            get
            {
                return m_strListCode;
            }
            set
            {
                // Trim removes leading and trailing white space, so "  AB1 " is stored as "AB1"
                // and a value of only spaces becomes "". A null value throws
                // NullReferenceException at Trim, and the field keeps its old value.
                m_strListCode = value.Trim();
            }
        }

        /// <summary>
        /// DiseaseCode
        /// </summary>
        public String DiseaseCode
        {
            get
            {
                return m_strDiseaseCode;
            }
            set
            {
                // DiseaseCode is trimmed the same way; inner spaces stay, so "AB 1 " becomes "AB
                // 1".
                m_strDiseaseCode = value.Trim();
            }
        }

        /// <summary>
        /// ProneCrowdCode
        /// </summary>
        public String ProneCrowdCode
        {
            get
            {
                return m_strProneCrowdCode;
            }
            set
            {
                // ProneCrowdCode follows the same rule: a code made only of white space is stored
                // as the empty string.
                m_strProneCrowdCode = value.Trim();
            }
        }

        /// <summary>
        /// IsFail
        /// </summary>
        public CoBooleanType IsFail
        {
            get
            {
                return m_IsFail;
            }
            set
            {
                // Unlike the string setters, nothing is normalised here; any CoBooleanType value,
                // Unknown included, is stored as given.
                m_IsFail = value;
            }
        }

        /// <summary>
        /// MakeMan
        /// </summary>
        public String MakeMan
        {
            get
            {
                return m_strMakeMan;
            }
            set
            {
                // MakeMan trims as well; assigning null throws before the field changes.
                m_strMakeMan = value.Trim();
            }
        }

        /// <summary>
        /// MakeTime
        /// </summary>
        public DateTime MakeTime
        {
            get
            {
                return m_MakeTime;
            }
            set
            {
                // Times are stored as given, including their DateTimeKind, with no check against
                // MinValue or against FromMakeTime and ToMakeTime.
                m_MakeTime = value;
            }
        }

        /// <summary>
        /// FromMakeTime
        /// </summary>
        public DateTime FromMakeTime
        {
            get
            {
                return m_FromMakeTime;
            }
            set
            {
                // FromMakeTime and ToMakeTime are plain stored values; nothing in this class
                // relates them to MakeTime or to each other.
                m_FromMakeTime = value;
            }
        }

        /// <summary>
        /// ToMakeTime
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
        /// EditMan
        /// </summary>
        public String EditMan
        {
            get
            {
                return m_strEditMan;
            }
            set
            {
                // EditMan is trimmed like MakeMan, so a null assignment throws here too.
                m_strEditMan = value.Trim();
            }
        }

        /// <summary>
        /// EditTime
        /// </summary>
        public DateTime EditTime
        {
            get
            {
                return m_EditTime;
            }
            set
            {
                // EditTime, like MakeTime, keeps whatever DateTime is assigned, MinValue included.
                m_EditTime = value;
            }
        }

        /// <summary>
        /// FromEditTime
        /// </summary>
        public DateTime FromEditTime
        {
            get
            {
                return m_FromEditTime;
            }
            set
            {
                // FromEditTime and ToEditTime are stored independently of EditTime, the same way
                // as the make-time bounds.
                m_FromEditTime = value;
            }
        }

        /// <summary>
        /// ToEditTime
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
        /// Remark
        /// </summary>
        public String Remark
        {
            get
            {
                return m_strRemark;
            }
            set
            {
                // Trim also strips line breaks at either end, so a remark ending in "\r\n" loses
                // them; breaks inside the text stay.
                m_strRemark = value.Trim();
            }
        }

        /// <summary>
        /// OnDeserialize
        /// </summary>
        /// <param name = 'info' ></ param >
        /// < param name='context'></param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Each key must match a name written in Serialize. GetString and GetDateTime throw
            // SerializationException when a key is absent, so a stream lacking any of these
            // thirteen entries fails to load.
            m_strListCode = info.GetString("ListCode");
            m_strDiseaseCode = info.GetString("DiseaseCode");
            m_strProneCrowdCode = info.GetString("ProneCrowdCode");
            // GetValue returns object, so the result is cast back. The type requested must be the
            // CoBooleanType that Serialize declared for this key.
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            m_strMakeMan = info.GetString("MakeMan");
            m_MakeTime = info.GetDateTime("MakeTime");
            // The From/To bounds are read here too, so all four range fields survive a round trip
            // through this path.
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            m_strEditMan = info.GetString("EditMan");
            m_EditTime = info.GetDateTime("EditTime");
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
            m_strRemark = info.GetString("Remark");
        }

        /// <summary>
        /// OnSerialize
        /// </summary>
        /// <param name = 'info' ></ param >
        /// < param name='context'></param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Every field is written under a fixed key, thirteen in all, each with its declared
            // type. Deserialize reads exactly these names and LoadFromJsonElement uses the same
            // ones, so a rename here must be repeated in both.
            info.AddValue("ListCode", m_strListCode, typeof(String));
            info.AddValue("DiseaseCode", m_strDiseaseCode, typeof(String));
            info.AddValue("ProneCrowdCode", m_strProneCrowdCode, typeof(String));
            // IsFail is added with typeof(CoBooleanType) so that Deserialize can request that same
            // type when reading it back.
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan", m_strMakeMan, typeof(String));
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
            info.AddValue("EditMan", m_strEditMan, typeof(String));
            info.AddValue("EditTime", m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
            info.AddValue("Remark", m_strRemark, typeof(String));
        }

        /// <summary>
        /// XmlReader
        /// </summary>
        /// <param name = 'reader' ></ param >
        protected override void XmlDeserialize(XmlReader reader)
        {
            // Fields are read strictly in order, one root element per field, and no field name is
            // checked. The sequence must match XmlSerialize exactly: a string serializer
            // positioned at a dateTime element throws InvalidOperationException instead of
            // skipping it.
            XmlSerializer strListCodeSerializer = new XmlSerializer(typeof(String));
            m_strListCode = (String)strListCodeSerializer.Deserialize(reader);
            XmlSerializer strDiseaseCodeSerializer = new XmlSerializer(typeof(String));
            m_strDiseaseCode = (String)strDiseaseCodeSerializer.Deserialize(reader);
            XmlSerializer strProneCrowdCodeSerializer = new XmlSerializer(typeof(String));
            m_strProneCrowdCode = (String)strProneCrowdCodeSerializer.Deserialize(reader);
            // IsFail is the fourth element, after the three code strings, and is read with a
            // serializer for CoBooleanType.
            XmlSerializer strIsFailSerializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)strIsFailSerializer.Deserialize(reader);
            XmlSerializer strMakeManSerializer = new XmlSerializer(typeof(String));
            m_strMakeMan = (String)strMakeManSerializer.Deserialize(reader);
            // Six DateTime elements follow in two groups, make then edit; each group holds the
            // time itself, then its From bound, then its To bound.
            XmlSerializer strMakeTimeSerializer = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)strMakeTimeSerializer.Deserialize(reader);
            XmlSerializer strFromMakeTimeSerializer = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)strFromMakeTimeSerializer.Deserialize(reader);
            XmlSerializer strToMakeTimeSerializer = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)strToMakeTimeSerializer.Deserialize(reader);
            XmlSerializer strEditManSerializer = new XmlSerializer(typeof(String));
            m_strEditMan = (String)strEditManSerializer.Deserialize(reader);
            XmlSerializer strEditTimeSerializer = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)strEditTimeSerializer.Deserialize(reader);
            XmlSerializer strFromEditTimeSerializer = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)strFromEditTimeSerializer.Deserialize(reader);
            XmlSerializer strToEditTimeSerializer = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)strToEditTimeSerializer.Deserialize(reader);
            XmlSerializer strRemarkSerializer = new XmlSerializer(typeof(String));
            m_strRemark = (String)strRemarkSerializer.Deserialize(reader);
        }

        /// <summary>
        /// XmlWriter
        /// </summary>
        /// <param name = 'writer' ></ param >
        protected override void XmlSerialize(XmlWriter writer)
        {
            // A fresh XmlSerializer is built for each field, and each writes one root element
            // named after its type, such as a string element for a code. The output is a flat run
            // of thirteen such elements whose order alone identifies each field, so this sequence
            // must stay in step with XmlDeserialize.
            XmlSerializer strListCodeSerializer = new XmlSerializer(typeof(String));
            strListCodeSerializer.Serialize(writer, m_strListCode);
            XmlSerializer strDiseaseCodeSerializer = new XmlSerializer(typeof(String));
            strDiseaseCodeSerializer.Serialize(writer, m_strDiseaseCode);
            XmlSerializer strProneCrowdCodeSerializer = new XmlSerializer(typeof(String));
            strProneCrowdCodeSerializer.Serialize(writer, m_strProneCrowdCode);
            XmlSerializer strIsFailSerializer = new XmlSerializer(typeof(CoBooleanType));
            // The CoBooleanType serializer writes IsFail in fourth place, matching the position
            // XmlDeserialize reads it from.
            strIsFailSerializer.Serialize(writer, m_IsFail);
            XmlSerializer strMakeManSerializer = new XmlSerializer(typeof(String));
            strMakeManSerializer.Serialize(writer, m_strMakeMan);
            XmlSerializer strMakeTimeSerializer = new XmlSerializer(typeof(DateTime));
            strMakeTimeSerializer.Serialize(writer, m_MakeTime);
            XmlSerializer strFromMakeTimeSerializer = new XmlSerializer(typeof(DateTime));
            strFromMakeTimeSerializer.Serialize(writer, m_FromMakeTime);
            XmlSerializer strToMakeTimeSerializer = new XmlSerializer(typeof(DateTime));
            strToMakeTimeSerializer.Serialize(writer, m_ToMakeTime);
            XmlSerializer strEditManSerializer = new XmlSerializer(typeof(String));
            strEditManSerializer.Serialize(writer, m_strEditMan);
            XmlSerializer strEditTimeSerializer = new XmlSerializer(typeof(DateTime));
            strEditTimeSerializer.Serialize(writer, m_EditTime);
            XmlSerializer strFromEditTimeSerializer = new XmlSerializer(typeof(DateTime));
            strFromEditTimeSerializer.Serialize(writer, m_FromEditTime);
            XmlSerializer strToEditTimeSerializer = new XmlSerializer(typeof(DateTime));
            strToEditTimeSerializer.Serialize(writer, m_ToEditTime);
            XmlSerializer strRemarkSerializer = new XmlSerializer(typeof(String));
            strRemarkSerializer.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// Clone
        /// </summary>
        public override object Clone()
        {
            // Clone delegates to the copy constructor, which returns a new object holding all
            // thirteen field values, bounds included. Base-class state comes only from the base's
            // parameterless constructor, since the copy constructor assigns nothing in the base.
            return new TBrEpidemicDiseaseList(this);
        }

        /// <summary>
        /// 将相关属性值转换为键值表
        /// </summary>
        /// <param name="element">键值对象</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Keys match the runtime-serialization names. The typed base helper chosen for each
            // field (string, CoBooleanType, DateTime) must pair with the matching getter in
            // LoadFromJsonElement.
            base.JsonSetString(element, "ListCode", m_strListCode);
            base.JsonSetString(element, "DiseaseCode", m_strDiseaseCode);
            base.JsonSetString(element, "ProneCrowdCode", m_strProneCrowdCode);
            // IsFail goes through the CoBooleanType helper rather than the string one;
            // LoadFromJsonElement reads it back with JsonGetBooleanType.
            base.JsonSetBooleanType(element, "IsFail", m_IsFail);
            base.JsonSetString(element, "MakeMan", m_strMakeMan);
            base.JsonSetDateTime(element, "MakeTime", m_MakeTime);
            base.JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            base.JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            base.JsonSetString(element, "EditMan", m_strEditMan);
            base.JsonSetDateTime(element, "EditTime", m_EditTime);
            base.JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
            base.JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
            base.JsonSetString(element, "Remark", m_strRemark);
        }

        /// <summary>
        /// 从键值表获取转换相关属性值
        /// </summary>
        /// <param name="element">键值对象</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Each field is read under the same key and with the getter that matches the setter
            // used in SaveToJsonElement. The results go straight into the fields, so the property
            // setters' trimming does not run on this path.
            m_strListCode = base.JsonGetString(element, "ListCode");
            m_strDiseaseCode = base.JsonGetString(element, "DiseaseCode");
            m_strProneCrowdCode = base.JsonGetString(element, "ProneCrowdCode");
            m_IsFail = base.JsonGetBooleanType(element, "IsFail");
            m_strMakeMan = base.JsonGetString(element, "MakeMan");
            // The four From/To bounds are loaded here as well, in the same make-then-edit grouping
            // used by every other format.
            m_MakeTime = base.JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = base.JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = base.JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = base.JsonGetString(element, "EditMan");
            m_EditTime = base.JsonGetDateTime(element, "EditTime");
            m_FromEditTime = base.JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = base.JsonGetDateTime(element, "ToEditTime");
            m_strRemark = base.JsonGetString(element, "Remark");
        }
    }
}
