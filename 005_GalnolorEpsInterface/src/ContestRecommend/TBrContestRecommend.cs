    /*
     * Holds one contest recommendation record as twenty-one private fields behind properties whose
     * string setters trim. It moves that record through four channels: binary serialization
     * (Serialize and Deserialize), XML (XmlSerialize and XmlDeserialize), a JSON Hashtable
     * (SaveToJsonElement and LoadFromJsonElement), and cloning through the copy constructor. In
     * each writer and reader pair, both sides must list the same fields. The binary and JSON pairs
     * match values to fields by key name, but the XML pair matches them only by position. Every
     * loader assigns fields directly, so none of them applies the Trim that the setters perform.
     */
    using System;
    using System.Xml;
    using System.Collections;
    using System.Runtime.Serialization;
    using Newtonsoft.Json;
    using System.Xml.Serialization;
    using Galnolor.CoCommon;
    using Galnolor.CoDatabase;
    using Galnolor.CoBusiness;

    namespace Galnolor.EpsInterface.ContestRecommend
    {

        [Serializable]
        public class TBrContestRecommend : TBoDatum
        {
            /// <summary>
            /// String fields hold trimmed text only when they are set through their properties.
            /// Values loaded by the serializers or copied by the copy constructor are stored
            /// exactly as received.
            /// </summary>
            private string                    m_strRecommendCode;
            private string                    m_strActivityCode;
            private string                    m_strGroupCode;
            private string                    m_strWorksCode;
            /// <summary>
            /// The parameterless constructor sets this to Int32.MinValue, not 0, so a new object
            /// can be told apart from one whose LevelSteps was set to 0. Every channel carries that
            /// value through unchanged.
            /// </summary>
            private int                       m_nLevelSteps;
            private string                    m_strRecommendMan;
            private DateTime                  m_RecommendTime;
            /// <summary>
            /// The From and To time fields are never assigned in the parameterless constructor. As
            /// DateTime fields they still start at DateTime.MinValue, the same value given
            /// explicitly to RecommendTime, MakeTime and EditTime. Nothing in this class checks a
            /// From value against its To value or against the single time beside them.
            /// </summary>
            private DateTime                  m_FromRecommendTime;
            private DateTime                  m_ToRecommendTime;
            /// <summary>
            /// Starts at CoEnumerateInteger.Unknown. The binary and XML channels carry it as its
            /// own type, and JSON carries it through the EnumerateInteger helpers.
            /// </summary>
            private CoEnumerateInteger        m_RecommendStatus;
            private string                    m_strRecommendDiscriere;
            /// <summary>
            /// Starts at CoBooleanType.Unknown rather than a true or false value, and is carried
            /// like RecommendStatus.
            /// </summary>
            private CoBooleanType             m_IsFail;
            private string                    m_strMakeMan;
            private DateTime                  m_MakeTime;
            private DateTime                  m_FromMakeTime;
            private DateTime                  m_ToMakeTime;
            private string                    m_strEditMan;
            private DateTime                  m_EditTime;
            private DateTime                  m_FromEditTime;
            private DateTime                  m_ToEditTime;
            private string                    m_strRemark;
            
            /// <summary>
            /// Every string starts as string.Empty, so the getters of a new object return empty
            /// text rather than null.
            /// </summary>
            public TBrContestRecommend()
            {
                m_strRecommendCode = string.Empty;
                m_strActivityCode = string.Empty;
                m_strGroupCode = string.Empty;
                m_strWorksCode = string.Empty;
                // Int32.MinValue is the start value for the one int field. A serializer round trip
                // returns it as -2147483648, unchanged.
                m_nLevelSteps = Int32.MinValue;
                m_strRecommendMan = string.Empty;
                m_RecommendTime = DateTime.MinValue;
                m_RecommendStatus = CoEnumerateInteger.Unknown;
                m_strRecommendDiscriere = string.Empty;
                m_IsFail = CoBooleanType.Unknown;
                m_strMakeMan = string.Empty;
                m_MakeTime = DateTime.MinValue;
                m_strEditMan = string.Empty;
                m_EditTime = DateTime.MinValue;
                m_strRemark = string.Empty;
            }

            /// <summary>
            /// Copies all 21 fields by reading the reference's getters and writing the fields
            /// directly, so no setter runs. A source string that is null is therefore copied as
            /// null instead of throwing, and already-stored text is not trimmed a second time.
            /// </summary>
            public TBrContestRecommend(TBrContestRecommend reference)
            {
                // With a null reference the constructor returns before any assignment. Strings are
                // then left null and LevelSteps 0, not the string.Empty and Int32.MinValue that
                // the parameterless constructor sets.
                if (reference == null) return;
                m_strRecommendCode = reference.RecommendCode;
                m_strActivityCode = reference.ActivityCode;
                m_strGroupCode = reference.GroupCode;
                m_strWorksCode = reference.WorksCode;
                m_nLevelSteps = reference.LevelSteps;
                m_strRecommendMan = reference.RecommendMan;
                m_RecommendTime = reference.RecommendTime;
                m_FromRecommendTime = reference.FromRecommendTime;
                m_ToRecommendTime = reference.ToRecommendTime;
                m_RecommendStatus = reference.RecommendStatus;
                m_strRecommendDiscriere = reference.RecommendDiscriere;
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
            /// Hands info and context to the base constructor and assigns no field in its own body,
            /// so any field not filled elsewhere keeps its CLR default.
            /// </summary>
            protected TBrContestRecommend(SerializationInfo info, StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Each string setter stores value.Trim(), so " W01 " is kept as "W01", and a null
            /// value throws NullReferenceException before the field changes. The int, DateTime,
            /// CoEnumerateInteger and CoBooleanType setters store the value exactly as given, and
            /// every getter returns its field with no conversion.
            /// </summary>
            public string                  RecommendCode          { get { return m_strRecommendCode; }                  set { m_strRecommendCode = value.Trim(); } }
            public string                  ActivityCode           { get { return m_strActivityCode; }                   set { m_strActivityCode = value.Trim(); } }
            public string                  GroupCode              { get { return m_strGroupCode; }                      set { m_strGroupCode = value.Trim(); } }
            public string                  WorksCode              { get { return m_strWorksCode; }                      set { m_strWorksCode = value.Trim(); } }
            public int                     LevelSteps             { get { return m_nLevelSteps; }                       set { m_nLevelSteps = value; } }
            public string                  RecommendMan           { get { return m_strRecommendMan; }                   set { m_strRecommendMan = value.Trim(); } }
            public DateTime                RecommendTime          { get { return m_RecommendTime; }                     set { m_RecommendTime = value; } }
            public DateTime                FromRecommendTime      { get { return m_FromRecommendTime; }                 set { m_FromRecommendTime = value; } }
            public DateTime                ToRecommendTime        { get { return m_ToRecommendTime; }                   set { m_ToRecommendTime = value; } }
            public CoEnumerateInteger      RecommendStatus        { get { return m_RecommendStatus; }                   set { m_RecommendStatus = value; } }
            public string                  RecommendDiscriere     { get { return m_strRecommendDiscriere; }             set { m_strRecommendDiscriere = value.Trim(); } }
            public CoBooleanType           IsFail                 { get { return m_IsFail; }                            set { m_IsFail = value; } }
            public string                  MakeMan                { get { return m_strMakeMan; }                        set { m_strMakeMan = value.Trim(); } }
            public DateTime                MakeTime               { get { return m_MakeTime; }                          set { m_MakeTime = value; } }
            public DateTime                FromMakeTime           { get { return m_FromMakeTime; }                      set { m_FromMakeTime = value; } }
            public DateTime                ToMakeTime             { get { return m_ToMakeTime; }                        set { m_ToMakeTime = value; } }
            public string                  EditMan                { get { return m_strEditMan; }                        set { m_strEditMan = value.Trim(); } }
            public DateTime                EditTime               { get { return m_EditTime; }                          set { m_EditTime = value; } }
            public DateTime                FromEditTime           { get { return m_FromEditTime; }                      set { m_FromEditTime = value; } }
            public DateTime                ToEditTime             { get { return m_ToEditTime; }                        set { m_ToEditTime = value; } }
            public string                  Remark                 { get { return m_strRemark; }                         set { m_strRemark = value.Trim(); } }

            // ISerializable members 
            protected override void Deserialize(SerializationInfo  info, StreamingContext context)
            {
                // Reads each value back under the key Serialize wrote. Lookup is by name, so the
                // order of these lines does not matter. A key that is missing from info makes
                // SerializationInfo throw SerializationException, which means renaming a key on
                // only one side breaks loading of existing data.
                m_strRecommendCode = info.GetString("RecommendCode");
                m_strActivityCode = info.GetString("ActivityCode");
                m_strGroupCode = info.GetString("GroupCode");
                m_strWorksCode = info.GetString("WorksCode");
                // GetInt32 converts the stored entry to int. Serialize writes it as int, so the
                // value comes back exactly as written, including Int32.MinValue.
                m_nLevelSteps = info.GetInt32("LevelSteps");
                m_strRecommendMan = info.GetString("RecommendMan");
                m_RecommendTime = info.GetDateTime("RecommendTime");
                m_FromRecommendTime = info.GetDateTime("FromRecommendTime");
                m_ToRecommendTime = info.GetDateTime("ToRecommendTime");
                // These two fields have their own types, so SerializationInfo has no typed getter
                // for them. They are read with GetValue under their declared type and then cast.
                m_RecommendStatus = (CoEnumerateInteger)info.GetValue("RecommendStatus", typeof(CoEnumerateInteger));
                m_strRecommendDiscriere = info.GetString("RecommendDiscriere");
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
            /// Writes all 21 fields, each under the same name as its property and with its declared
            /// type. These key strings form the contract that Deserialize and any stored data rely
            /// on, so a change to a key here needs the matching change there.
            /// </summary>
            protected override void Serialize(SerializationInfo info, StreamingContext context)
            {
                info.AddValue("RecommendCode", m_strRecommendCode, typeof(string));
                info.AddValue("ActivityCode", m_strActivityCode, typeof(string));
                info.AddValue("GroupCode", m_strGroupCode, typeof(string));
                info.AddValue("WorksCode", m_strWorksCode, typeof(string));
                info.AddValue("LevelSteps", m_nLevelSteps, typeof(int));
                info.AddValue("RecommendMan", m_strRecommendMan, typeof(string));
                info.AddValue("RecommendTime", m_RecommendTime, typeof(DateTime));
                info.AddValue("FromRecommendTime", m_FromRecommendTime, typeof(DateTime));
                info.AddValue("ToRecommendTime", m_ToRecommendTime, typeof(DateTime));
                info.AddValue("RecommendStatus", m_RecommendStatus, typeof(CoEnumerateInteger));
                info.AddValue("RecommendDiscriere", m_strRecommendDiscriere, typeof(string));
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

            // IXmlSerializable members 
            protected override void XmlDeserialize(XmlReader reader)
            {
                // Reads values strictly in the order XmlSerialize writes them. Each XmlSerializer
                // consumes the next root element for its type, such as string, int or dateTime,
                // and no element names the field it belongs to. Swapping two string lines here
                // would silently swap their values, for example RecommendCode with ActivityCode.
                // Adding a field on only one side shifts every later value, or fails with
                // InvalidOperationException when the next element has the wrong type.
                XmlSerializer _RecommendCode = new XmlSerializer(typeof(string));
                m_strRecommendCode = (string)_RecommendCode.Deserialize(reader);
                XmlSerializer _ActivityCode = new XmlSerializer(typeof(string));
                m_strActivityCode = (string)_ActivityCode.Deserialize(reader);
                XmlSerializer _GroupCode = new XmlSerializer(typeof(string));
                m_strGroupCode = (string)_GroupCode.Deserialize(reader);
                XmlSerializer _WorksCode = new XmlSerializer(typeof(string));
                m_strWorksCode = (string)_WorksCode.Deserialize(reader);
                XmlSerializer _LevelSteps = new XmlSerializer(typeof(int));
                // The serializer built for int expects an int element at this point. If a string
                // element sits here because of a mismatched order, reading fails instead of
                // converting it.
                m_nLevelSteps = (int)_LevelSteps.Deserialize(reader);
                XmlSerializer _RecommendMan = new XmlSerializer(typeof(string));
                m_strRecommendMan = (string)_RecommendMan.Deserialize(reader);
                XmlSerializer _RecommendTime = new XmlSerializer(typeof(DateTime));
                m_RecommendTime = (DateTime)_RecommendTime.Deserialize(reader);
                XmlSerializer _FromRecommendTime = new XmlSerializer(typeof(DateTime));
                m_FromRecommendTime = (DateTime)_FromRecommendTime.Deserialize(reader);
                XmlSerializer _ToRecommendTime = new XmlSerializer(typeof(DateTime));
                m_ToRecommendTime = (DateTime)_ToRecommendTime.Deserialize(reader);
                XmlSerializer _RecommendStatus = new XmlSerializer(typeof(CoEnumerateInteger));
                // The two custom-typed fields use serializers built for their own types, so their
                // elements must appear in exactly these positions as well.
                m_RecommendStatus = (CoEnumerateInteger)_RecommendStatus.Deserialize(reader);
                XmlSerializer _RecommendDiscriere = new XmlSerializer(typeof(string));
                m_strRecommendDiscriere = (string)_RecommendDiscriere.Deserialize(reader);
                XmlSerializer _IsFail = new XmlSerializer(typeof(CoBooleanType));
                m_IsFail = (CoBooleanType)_IsFail.Deserialize(reader);
                XmlSerializer _MakeMan = new XmlSerializer(typeof(string));
                m_strMakeMan = (string)_MakeMan.Deserialize(reader);
                XmlSerializer _MakeTime = new XmlSerializer(typeof(DateTime));
                m_MakeTime = (DateTime)_MakeTime.Deserialize(reader);
                XmlSerializer _FromMakeTime = new XmlSerializer(typeof(DateTime));
                m_FromMakeTime = (DateTime)_FromMakeTime.Deserialize(reader);
                XmlSerializer _ToMakeTime = new XmlSerializer(typeof(DateTime));
                m_ToMakeTime = (DateTime)_ToMakeTime.Deserialize(reader);
                XmlSerializer _EditMan = new XmlSerializer(typeof(string));
                m_strEditMan = (string)_EditMan.Deserialize(reader);
                XmlSerializer _EditTime = new XmlSerializer(typeof(DateTime));
                m_EditTime = (DateTime)_EditTime.Deserialize(reader);
                XmlSerializer _FromEditTime = new XmlSerializer(typeof(DateTime));
                m_FromEditTime = (DateTime)_FromEditTime.Deserialize(reader);
                XmlSerializer _ToEditTime = new XmlSerializer(typeof(DateTime));
                m_ToEditTime = (DateTime)_ToEditTime.Deserialize(reader);
                XmlSerializer _Remark = new XmlSerializer(typeof(string));
                // Remark is the last value read. Anything that follows in the reader belongs to
                // the caller, not to this record.
                m_strRemark = (string)_Remark.Deserialize(reader);
            }

            protected override void XmlSerialize(XmlWriter writer)
            {
                // Writes one element per field, in exactly the sequence XmlDeserialize reads, with
                // a new XmlSerializer built for each value. Element names come from the value's
                // type, not from the field, so this order is the only thing that ties the XML data
                // to the fields.
                XmlSerializer _RecommendCode = new XmlSerializer(typeof(string));
                _RecommendCode.Serialize(writer, m_strRecommendCode);
                XmlSerializer _ActivityCode = new XmlSerializer(typeof(string));
                _ActivityCode.Serialize(writer, m_strActivityCode);
                XmlSerializer _GroupCode = new XmlSerializer(typeof(string));
                _GroupCode.Serialize(writer, m_strGroupCode);
                XmlSerializer _WorksCode = new XmlSerializer(typeof(string));
                _WorksCode.Serialize(writer, m_strWorksCode);
                XmlSerializer _LevelSteps = new XmlSerializer(typeof(int));
                // LevelSteps is written as an int element, so the Int32.MinValue start value
                // appears as -2147483648.
                _LevelSteps.Serialize(writer, m_nLevelSteps);
                XmlSerializer _RecommendMan = new XmlSerializer(typeof(string));
                _RecommendMan.Serialize(writer, m_strRecommendMan);
                XmlSerializer _RecommendTime = new XmlSerializer(typeof(DateTime));
                _RecommendTime.Serialize(writer, m_RecommendTime);
                XmlSerializer _FromRecommendTime = new XmlSerializer(typeof(DateTime));
                _FromRecommendTime.Serialize(writer, m_FromRecommendTime);
                XmlSerializer _ToRecommendTime = new XmlSerializer(typeof(DateTime));
                _ToRecommendTime.Serialize(writer, m_ToRecommendTime);
                XmlSerializer _RecommendStatus = new XmlSerializer(typeof(CoEnumerateInteger));
                _RecommendStatus.Serialize(writer, m_RecommendStatus);
                XmlSerializer _RecommendDiscriere = new XmlSerializer(typeof(string));
                _RecommendDiscriere.Serialize(writer, m_strRecommendDiscriere);
                XmlSerializer _IsFail = new XmlSerializer(typeof(CoBooleanType));
                _IsFail.Serialize(writer, m_IsFail);
                XmlSerializer _MakeMan = new XmlSerializer(typeof(string));
                _MakeMan.Serialize(writer, m_strMakeMan);
                XmlSerializer _MakeTime = new XmlSerializer(typeof(DateTime));
                _MakeTime.Serialize(writer, m_MakeTime);
                XmlSerializer _FromMakeTime = new XmlSerializer(typeof(DateTime));
                _FromMakeTime.Serialize(writer, m_FromMakeTime);
                XmlSerializer _ToMakeTime = new XmlSerializer(typeof(DateTime));
                _ToMakeTime.Serialize(writer, m_ToMakeTime);
                XmlSerializer _EditMan = new XmlSerializer(typeof(string));
                _EditMan.Serialize(writer, m_strEditMan);
                XmlSerializer _EditTime = new XmlSerializer(typeof(DateTime));
                _EditTime.Serialize(writer, m_EditTime);
                XmlSerializer _FromEditTime = new XmlSerializer(typeof(DateTime));
                _FromEditTime.Serialize(writer, m_FromEditTime);
                XmlSerializer _ToEditTime = new XmlSerializer(typeof(DateTime));
                _ToEditTime.Serialize(writer, m_ToEditTime);
                XmlSerializer _Remark = new XmlSerializer(typeof(string));
                // Remark is written last, matching the last read in XmlDeserialize.
                _Remark.Serialize(writer, m_strRemark);
            }

            // ICloneable members 
            public override object Clone()
            {
                // Builds the copy with the copy constructor, so the clone gets the same 21 field
                // values without going through any setter. The result is typed as object, so
                // callers cast it back.
                return new TBrContestRecommend(this);
            }
            
            // ISaveAndLoadJson members
            protected override void SaveToJsonElement(Hashtable element)
            {
                // Stores each field under the same key name Serialize uses, through a base helper
                // chosen by the field's type. The Hashtable is keyed, so the order of these calls
                // does not change the result.
                JsonSetString(element, "RecommendCode", m_strRecommendCode);
                JsonSetString(element, "ActivityCode", m_strActivityCode);
                JsonSetString(element, "GroupCode", m_strGroupCode);
                JsonSetString(element, "WorksCode", m_strWorksCode);
                // The one int field goes through the integer helper, and the two custom-typed
                // fields use their matching helpers.
                JsonSetInteger(element, "LevelSteps", m_nLevelSteps);
                JsonSetString(element, "RecommendMan", m_strRecommendMan);
                JsonSetDateTime(element, "RecommendTime", m_RecommendTime);
                JsonSetDateTime(element, "FromRecommendTime", m_FromRecommendTime);
                JsonSetDateTime(element, "ToRecommendTime", m_ToRecommendTime);
                JsonSetEnumerateInteger(element, "RecommendStatus", m_RecommendStatus);
                JsonSetString(element, "RecommendDiscriere", m_strRecommendDiscriere);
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

            protected override void LoadFromJsonElement(Hashtable element)
            {
                // Reads each field back by the same key that SaveToJsonElement writes and assigns
                // it directly, so the setters' Trim is not applied. Unlike XmlDeserialize, these
                // lines can be reordered, or a field added, as long as both JSON methods use the
                // same key.
                m_strRecommendCode = JsonGetString(element, "RecommendCode");
                m_strActivityCode = JsonGetString(element, "ActivityCode");
                m_strGroupCode = JsonGetString(element, "GroupCode");
                m_strWorksCode = JsonGetString(element, "WorksCode");
                m_nLevelSteps = JsonGetInteger(element, "LevelSteps");
                m_strRecommendMan = JsonGetString(element, "RecommendMan");
                m_RecommendTime = JsonGetDateTime(element, "RecommendTime");
                m_FromRecommendTime = JsonGetDateTime(element, "FromRecommendTime");
                m_ToRecommendTime = JsonGetDateTime(element, "ToRecommendTime");
                // The enum and boolean-type fields are read with their own helpers, matching the
                // writers used in SaveToJsonElement.
                m_RecommendStatus = JsonGetEnumerateInteger(element, "RecommendStatus");
                m_strRecommendDiscriere = JsonGetString(element, "RecommendDiscriere");
                m_IsFail = JsonGetBooleanType(element, "IsFail");
                m_strMakeMan = JsonGetString(element, "MakeMan");
                m_MakeTime = JsonGetDateTime(element, "MakeTime");
                m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
                m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
                m_strEditMan = JsonGetString(element, "EditMan");
                m_EditTime = JsonGetDateTime(element, "EditTime");
                m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
                m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
                // Remark is the last of the 21 keys. A key written by SaveToJsonElement but not
                // read here would be ignored on load.
                m_strRemark = JsonGetString(element, "Remark");
            }
        }

  }
