    /*
     * Keeps one flat record made of an ID and two code strings, a CoBooleanType flag, maker and
     * editor names with their times and From/To time bounds, and a remark, with no behaviour
     * beyond storing and converting the values. String properties trim what they are given.
     * Construction yields either empty defaults or a field copy, which Clone reuses. The TBoDatum
     * overrides carry the thirteen fields through a SerializationInfo by key, a sequence of XML
     * elements by position and a Hashtable by key, and each reader expects exactly what its paired
     * writer produces.
     */
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Collections;

    using Galnolor.CoCommon;
    using Galnolor.CoDatabase;
    using Galnolor.CoBusiness;

    namespace Galnolor.EpsInterface.ScorExamSchool
    {
        /// <summary>
        /// SerializableAttribute is not inherited, so this type must carry it itself to be accepted
        /// for binary serialization.
        /// </summary>
        [Serializable]
        public class TBrScorExamSchool : TBoDatum
        {
            // 考试学校ID
            private string m_strExamSchoolID;
            // 考试编码
            private string m_strExamCode;
            // 学校编码
            private string m_strSchoolCode;
            // 是否有不及格
            private CoBooleanType m_IsFail;
            // 制作人
            private string m_strMakeMan;
            // 制作时间
            private DateTime m_MakeTime;
            // 制作时间范围起始
            private DateTime m_FromMakeTime;
            // 制作时间范围结束
            private DateTime m_ToMakeTime;
            // 修改人
            private string m_strEditMan;
            // 修改时间
            private DateTime m_EditTime;
            // 修改时间范围起始
            private DateTime m_FromEditTime;
            // 修改时间范围结束
            private DateTime m_ToEditTime;
            // 说明
            private string m_strRemark;

            /// <summary>
            /// Fresh objects hold empty strings, an Unknown flag and MinValue stamp times, so no
            /// getter returns null before anything is set.
            /// </summary>
            public TBrScorExamSchool()
            {
                m_strExamSchoolID = String.Empty;
                m_strExamCode = String.Empty;
                m_strSchoolCode = String.Empty;
                m_IsFail = CoBooleanType.Unknown;
                m_strMakeMan = String.Empty;
                // m_FromMakeTime, m_ToMakeTime, m_FromEditTime and m_ToEditTime are skipped; as
                // DateTime fields they already hold default(DateTime), the same as
                // DateTime.MinValue.
                m_MakeTime = DateTime.MinValue;
                m_strEditMan = String.Empty;
                m_EditTime = DateTime.MinValue;
                m_strRemark = String.Empty;
            }

            /// <summary>
            /// Field-by-field copy of all thirteen values read through the source's getters;
            /// because the fields are assigned directly, nothing is trimmed again.
            /// </summary>
            public TBrScorExamSchool(TBrScorExamSchool reference)
            {
                // Returning early on null leaves type defaults, so strings are null here where the
                // default constructor would make them empty, and the flag holds the enum's zero
                // value.
                if (reference == null)
                    return;

                // Strings are immutable, so the copy holds the same instances without being
                // affected by later changes to the source.
                m_strExamSchoolID = reference.ExamSchoolID;
                m_strExamCode = reference.ExamCode;
                m_strSchoolCode = reference.SchoolCode;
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
            /// Passes info and context to the base; nothing in this body touches the fields, and
            /// within the class only Deserialize reads info.
            /// </summary>
            protected TBrScorExamSchool(SerializationInfo info, StreamingContext context)
                : base(info, context)
            {
            }

            // 考试学校ID
            public string ExamSchoolID
            {
                get
                {
                    return (m_strExamSchoolID);
                }

                // Trims both ends, so "  S9 " is kept as "S9"; a null value throws from Trim and
                // never reaches the field.
                set
                {
                    m_strExamSchoolID = value.Trim();
                }
            }

            // 考试编码
            public string ExamCode
            {
                get
                {
                    return (m_strExamCode);
                }

                // Same trim on set as ExamSchoolID.
                set
                {
                    m_strExamCode = value.Trim();
                }
            }

            // 学校编码
            public string SchoolCode
            {
                get
                {
                    return (m_strSchoolCode);
                }

                // Trimmed on set; surrounding spaces never reach the field through this property.
                set
                {
                    m_strSchoolCode = value.Trim();
                }
            }

            // 是否有不及格
            public CoBooleanType IsFail
            {
                get
                {
                    return (m_IsFail);
                }

                // No validation; any CoBooleanType value, defined member or not, is stored.
                set
                {
                    m_IsFail = value;
                }
            }

            // 制作人
            public string MakeMan
            {
                get
                {
                    return (m_strMakeMan);
                }

                // Trimmed, so a name of only spaces is stored as an empty string.
                set
                {
                    m_strMakeMan = value.Trim();
                }
            }

            // 制作时间
            public DateTime MakeTime
            {
                get
                {
                    return (m_MakeTime);
                }

                // Kept exactly as passed; no range or Kind handling.
                set
                {
                    m_MakeTime = value;
                }
            }

            // 制作时间范围起始
            public DateTime FromMakeTime
            {
                get
                {
                    return (m_FromMakeTime);
                }

                // Neither end of a From/To pair checks the other, so an inverted range is stored
                // as is.
                set
                {
                    m_FromMakeTime = value;
                }
            }

            // 制作时间范围结束
            public DateTime ToMakeTime
            {
                get
                {
                    return (m_ToMakeTime);
                }

                set
                {
                    m_ToMakeTime = value;
                }
            }

            // 修改人
            public string EditMan
            {
                get
                {
                    return (m_strEditMan);
                }

                // Trimmed like MakeMan.
                set
                {
                    m_strEditMan = value.Trim();
                }
            }

            // 修改时间
            public DateTime EditTime
            {
                get
                {
                    return (m_EditTime);
                }

                // Set only by callers; other setters in this class never refresh it.
                set
                {
                    m_EditTime = value;
                }
            }

            // 修改时间范围起始
            public DateTime FromEditTime
            {
                get
                {
                    return (m_FromEditTime);
                }

                // The edit-time bounds follow the same rule as the make-time pair: stored without
                // comparing start and end.
                set
                {
                    m_FromEditTime = value;
                }
            }

            // 修改时间范围结束
            public DateTime ToEditTime
            {
                get
                {
                    return (m_ToEditTime);
                }

                set
                {
                    m_ToEditTime = value;
                }
            }

            // 说明
            public string Remark
            {
                get
                {
                    return (m_strRemark);
                }

                // Only outer white space, line breaks included, is dropped from the remark.
                set
                {
                    m_strRemark = value.Trim();
                }
            }

            /// <summary>
            /// Key-based read mirroring Serialize; every key must exist or SerializationInfo throws
            /// SerializationException, and the values skip the trimming setters.
            /// </summary>
            protected override void Deserialize(SerializationInfo info, StreamingContext context)
            {
                m_strExamSchoolID = info.GetString("ExamSchoolID");
                m_strExamCode = info.GetString("ExamCode");
                m_strSchoolCode = info.GetString("SchoolCode");
                // Enums lack a typed getter, so GetValue plus a cast reads the flag.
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
            /// Writes under the property names with explicit types; since reads go by key, the
            /// order is free, but a repeated key throws SerializationException.
            /// </summary>
            protected override void Serialize(SerializationInfo info, StreamingContext context)
            {
                info.AddValue("ExamSchoolID", m_strExamSchoolID, typeof(String));
                info.AddValue("ExamCode", m_strExamCode, typeof(String));
                info.AddValue("SchoolCode", m_strSchoolCode, typeof(String));
                // The flag is stored as its CoBooleanType, matching the type GetValue asks for in
                // Deserialize.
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
            /// Each Deserialize call takes the next element, which is named by its type, not by the
            /// field, so the thirteen reads must run in the same order as XmlSerialize writes; a
            /// mismatch between two same-typed fields swaps their values without any error.
            /// </summary>
            protected override void XmlDeserialize(XmlReader reader)
            {
                XmlSerializer serializer = null;
                // Each field gets its own XmlSerializer built for that field's type.
                serializer = new XmlSerializer(typeof(String));
                m_strExamSchoolID = (String)serializer.Deserialize(reader);
                serializer = new XmlSerializer(typeof(String));
                m_strExamCode = (String)serializer.Deserialize(reader);
                serializer = new XmlSerializer(typeof(String));
                m_strSchoolCode = (String)serializer.Deserialize(reader);
                serializer = new XmlSerializer(typeof(CoBooleanType));
                // Fourth element, right after the three strings.
                m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
                serializer = new XmlSerializer(typeof(String));
                m_strMakeMan = (String)serializer.Deserialize(reader);
                serializer = new XmlSerializer(typeof(DateTime));
                // MakeTime and its two bounds are three dateTime elements in a row.
                m_MakeTime = (DateTime)serializer.Deserialize(reader);
                serializer = new XmlSerializer(typeof(DateTime));
                m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
                serializer = new XmlSerializer(typeof(DateTime));
                m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
                serializer = new XmlSerializer(typeof(String));
                m_strEditMan = (String)serializer.Deserialize(reader);
                serializer = new XmlSerializer(typeof(DateTime));
                m_EditTime = (DateTime)serializer.Deserialize(reader);
                serializer = new XmlSerializer(typeof(DateTime));
                m_FromEditTime = (DateTime)serializer.Deserialize(reader);
                serializer = new XmlSerializer(typeof(DateTime));
                m_ToEditTime = (DateTime)serializer.Deserialize(reader);
                serializer = new XmlSerializer(typeof(String));
                // Remark closes the sequence of thirteen; strings read here keep any surrounding
                // spaces.
                m_strRemark = (String)serializer.Deserialize(reader);
            }

            /// <summary>
            /// Emits thirteen standalone elements, one per field and named after its type, in
            /// exactly the order XmlDeserialize reads.
            /// </summary>
            protected override void XmlSerialize(XmlWriter writer)
            {
                XmlSerializer serializer = null;
                serializer = new XmlSerializer(typeof(String));
                serializer.Serialize(writer, m_strExamSchoolID);
                serializer = new XmlSerializer(typeof(String));
                serializer.Serialize(writer, m_strExamCode);
                serializer = new XmlSerializer(typeof(String));
                serializer.Serialize(writer, m_strSchoolCode);
                serializer = new XmlSerializer(typeof(CoBooleanType));
                // The flag is written as its enum element between the strings and the times.
                serializer.Serialize(writer, m_IsFail);
                serializer = new XmlSerializer(typeof(String));
                serializer.Serialize(writer, m_strMakeMan);
                serializer = new XmlSerializer(typeof(DateTime));
                serializer.Serialize(writer, m_MakeTime);
                serializer = new XmlSerializer(typeof(DateTime));
                serializer.Serialize(writer, m_FromMakeTime);
                serializer = new XmlSerializer(typeof(DateTime));
                serializer.Serialize(writer, m_ToMakeTime);
                serializer = new XmlSerializer(typeof(String));
                serializer.Serialize(writer, m_strEditMan);
                serializer = new XmlSerializer(typeof(DateTime));
                serializer.Serialize(writer, m_EditTime);
                serializer = new XmlSerializer(typeof(DateTime));
                serializer.Serialize(writer, m_FromEditTime);
                serializer = new XmlSerializer(typeof(DateTime));
                serializer.Serialize(writer, m_ToEditTime);
                serializer = new XmlSerializer(typeof(String));
                serializer.Serialize(writer, m_strRemark);
            }

            /// <summary>
            /// Delegates to the copy constructor; strings, an enum and DateTime values leave no
            /// mutable state shared between original and clone.
            /// </summary>
            public override Object Clone()
            {
                return (new TBrScorExamSchool(this));
            }

            /// <summary>
            /// Writes each field to element under its property name using the base's typed JSON
            /// helpers; the keys must match those LoadFromJsonElement reads.
            /// </summary>
            protected override void SaveToJsonElement(Hashtable element)
            {
                JsonSetString(element, "ExamSchoolID", m_strExamSchoolID);
                JsonSetString(element, "ExamCode", m_strExamCode);
                JsonSetString(element, "SchoolCode", m_strSchoolCode);
                // The flag uses the CoBooleanType helper, not the string one.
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
            /// Replaces every field from element by key, directly rather than through the setters,
            /// so loaded strings are not trimmed.
            /// </summary>
            protected override void LoadFromJsonElement(Hashtable element)
            {
                m_strExamSchoolID = JsonGetString(element, "ExamSchoolID");
                m_strExamCode = JsonGetString(element, "ExamCode");
                m_strSchoolCode = JsonGetString(element, "SchoolCode");
                // Read through the CoBooleanType helper that pairs with JsonSetBooleanType.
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
        }
    }
