/*
 * Holds one vote-set record: text codes, qualify and vote counts with From/To companions, a
 * tri-state fail flag, maker and editor names with times, and a remark. The same fields pass
 * through three persistence paths: binary via SerializationInfo, XML as a fixed sequence of
 * elements, and JSON via a Hashtable through TBoDatum helpers. Each path has a writer and a reader
 * that must use the same keys, or for XML the same order. Property setters trim strings, but the
 * constructors and loaders assign fields directly, so loaded text keeps whatever spacing it was
 * stored with.
 */
using System;
using System.Text;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestVoteSet
{
    /// <summary>
    /// Marked Serializable and paired with the protected (SerializationInfo, StreamingContext)
    /// constructor, so binary formatters can round-trip it; the Serialize and Deserialize overrides
    /// define which keys are written and read.
    /// </summary>
    [Serializable]
    public class TBrContestVoteSet : TBoDatum
    {
        /// <summary>
        /// String fields start as string.Empty from the parameterless constructor, but stay null
        /// when built from a null reference, so callers may see either.
        /// </summary>
        private string m_strSetCode;
        private string m_strActivityCode;
        private string m_strGroupCode;
        private string m_strLevelCode;
        private string m_strParticipateObject;
        /// <summary>
        /// Count fields start at int.MinValue rather than 0, so an untouched count can be told
        /// apart from a real zero; for example a new instance reports QualifyNumber as -2147483648.
        /// </summary>
        private int m_nQualifyNumber;
        /// <summary>
        /// From/To companions of QualifyNumber are stored, copied and serialized like the other
        /// fields; nothing here checks that From is not greater than To.
        /// </summary>
        private int m_nFromQualifyNumber;
        private int m_nToQualifyNumber;
        private int m_nVoteNumber;
        private int m_nFromVoteNumber;
        private int m_nToVoteNumber;
        /// <summary>
        /// Uses CoBooleanType rather than bool, so besides true and false it can hold Unknown,
        /// which is the starting value.
        /// </summary>
        private CoBooleanType m_IsFail;
        private string m_strMakeMan;
        private DateTime m_MakeTime;
        /// <summary>
        /// FromMakeTime, ToMakeTime, FromEditTime and ToEditTime are never assigned by the
        /// parameterless constructor; as DateTime defaults they still equal DateTime.MinValue.
        /// </summary>
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        private string m_strEditMan;
        private DateTime m_EditTime;
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        private string m_strRemark;
        
        /// <summary>
        /// Gives every field a known starting value: empty strings, int.MinValue counts, Unknown
        /// flag and DateTime.MinValue times.
        /// </summary>
        public TBrContestVoteSet()
        {
            this.m_strSetCode = string.Empty;
            this.m_strActivityCode = string.Empty;
            this.m_strGroupCode = string.Empty;
            this.m_strLevelCode = string.Empty;
            this.m_strParticipateObject = string.Empty;
            // All six count fields share the int.MinValue start, including the From/To companions.
            this.m_nQualifyNumber = int.MinValue;
            this.m_nFromQualifyNumber = int.MinValue;
            this.m_nToQualifyNumber = int.MinValue;
            this.m_nVoteNumber = int.MinValue;
            this.m_nFromVoteNumber = int.MinValue;
            this.m_nToVoteNumber = int.MinValue;
            this.m_IsFail = CoBooleanType.Unknown;
            this.m_strMakeMan = string.Empty;
            // MakeTime and EditTime are set to DateTime.MinValue explicitly; the four range times
            // reach the same value through the DateTime default.
            this.m_MakeTime = System.DateTime.MinValue;
            this.m_strEditMan = string.Empty;
            this.m_EditTime = System.DateTime.MinValue;
            this.m_strRemark = string.Empty;
        }
        
        /// <summary>
        /// Copies every field of another instance through its getters, including the From/To
        /// companions that the parameterless constructor leaves at their defaults. It does not
        /// chain to the parameterless constructor.
        /// </summary>
        public TBrContestVoteSet(TBrContestVoteSet reference)
        {
            // With a null reference the object keeps language defaults: null strings, 0 counts,
            // the enum value 0 for IsFail and DateTime.MinValue times, which differ from the
            // parameterless constructor's values.
            if (reference == null) return;
            // Field-to-field copy bypasses the trimming setters, so text is copied exactly;
            // strings are immutable, so sharing the references is harmless.
            this.m_strSetCode = reference.SetCode;
            this.m_strActivityCode = reference.ActivityCode;
            this.m_strGroupCode = reference.GroupCode;
            this.m_strLevelCode = reference.LevelCode;
            this.m_strParticipateObject = reference.ParticipateObject;
            this.m_nQualifyNumber = reference.QualifyNumber;
            this.m_nFromQualifyNumber = reference.FromQualifyNumber;
            this.m_nToQualifyNumber = reference.ToQualifyNumber;
            this.m_nVoteNumber = reference.VoteNumber;
            this.m_nFromVoteNumber = reference.FromVoteNumber;
            this.m_nToVoteNumber = reference.ToVoteNumber;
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
        }
        
        /// <summary>
        /// Binary-deserialization constructor; its own body sets nothing, leaving the work to the
        /// base constructor and the Deserialize override below.
        /// </summary>
        protected TBrContestVoteSet(SerializationInfo info, StreamingContext context) : 
        base(info, context)
        {
        }
        
        public string SetCode
        {
            get
            {
                return this.m_strSetCode;
            }
            // Every string setter calls Trim on the incoming value, so assigning null throws
            // NullReferenceException instead of storing null.
            set
            {
                // Leading and trailing whitespace is dropped, for example " A01 " is stored as
                // "A01"; inner spaces are kept.
                this.m_strSetCode = value.Trim();
            }
        }
        
        public string ActivityCode
        {
            get
            {
                return this.m_strActivityCode;
            }
            set
            {
                this.m_strActivityCode = value.Trim();
            }
        }
        
        public string GroupCode
        {
            get
            {
                return this.m_strGroupCode;
            }
            set
            {
                this.m_strGroupCode = value.Trim();
            }
        }
        
        public string LevelCode
        {
            get
            {
                return this.m_strLevelCode;
            }
            set
            {
                this.m_strLevelCode = value.Trim();
            }
        }
        
        public string ParticipateObject
        {
            get
            {
                return this.m_strParticipateObject;
            }
            set
            {
                this.m_strParticipateObject = value.Trim();
            }
        }
        
        /// <summary>
        /// Count setters store the value as given, with no range check, so negative numbers and
        /// int.MinValue are accepted.
        /// </summary>
        public int QualifyNumber
        {
            get
            {
                return this.m_nQualifyNumber;
            }
            set
            {
                this.m_nQualifyNumber = value;
            }
        }
        
        public int FromQualifyNumber
        {
            get
            {
                return this.m_nFromQualifyNumber;
            }
            set
            {
                this.m_nFromQualifyNumber = value;
            }
        }
        
        public int ToQualifyNumber
        {
            get
            {
                return this.m_nToQualifyNumber;
            }
            set
            {
                this.m_nToQualifyNumber = value;
            }
        }
        
        public int VoteNumber
        {
            get
            {
                return this.m_nVoteNumber;
            }
            set
            {
                this.m_nVoteNumber = value;
            }
        }
        
        public int FromVoteNumber
        {
            get
            {
                return this.m_nFromVoteNumber;
            }
            set
            {
                this.m_nFromVoteNumber = value;
            }
        }
        
        public int ToVoteNumber
        {
            get
            {
                return this.m_nToVoteNumber;
            }
            set
            {
                this.m_nToVoteNumber = value;
            }
        }
        
        /// <summary>
        /// The setter accepts any CoBooleanType value, including Unknown.
        /// </summary>
        public CoBooleanType IsFail
        {
            get
            {
                return this.m_IsFail;
            }
            set
            {
                this.m_IsFail = value;
            }
        }
        
        /// <summary>
        /// Trimmed like the other text properties; the constructors and loaders do not trim.
        /// </summary>
        public string MakeMan
        {
            get
            {
                return this.m_strMakeMan;
            }
            set
            {
                this.m_strMakeMan = value.Trim();
            }
        }
        
        /// <summary>
        /// Time setters store the value unchanged; no Kind conversion or rounding happens here.
        /// </summary>
        public DateTime MakeTime
        {
            get
            {
                return this.m_MakeTime;
            }
            set
            {
                this.m_MakeTime = value;
            }
        }
        
        /// <summary>
        /// As with the count companions, the From/To times are independent fields with no ordering
        /// check against each other or MakeTime.
        /// </summary>
        public DateTime FromMakeTime
        {
            get
            {
                return this.m_FromMakeTime;
            }
            set
            {
                this.m_FromMakeTime = value;
            }
        }
        
        public DateTime ToMakeTime
        {
            get
            {
                return this.m_ToMakeTime;
            }
            set
            {
                this.m_ToMakeTime = value;
            }
        }
        
        public string EditMan
        {
            get
            {
                return this.m_strEditMan;
            }
            set
            {
                this.m_strEditMan = value.Trim();
            }
        }
        
        public DateTime EditTime
        {
            get
            {
                return this.m_EditTime;
            }
            set
            {
                this.m_EditTime = value;
            }
        }
        
        public DateTime FromEditTime
        {
            get
            {
                return this.m_FromEditTime;
            }
            set
            {
                this.m_FromEditTime = value;
            }
        }
        
        public DateTime ToEditTime
        {
            get
            {
                return this.m_ToEditTime;
            }
            set
            {
                this.m_ToEditTime = value;
            }
        }

        /// <summary>
        /// Remark is trimmed the same way as the code fields, so a whitespace-only remark becomes
        /// an empty string.
        /// </summary>
        public string Remark
        {
            get
            {
                return this.m_strRemark;
            }
            set
            {
                this.m_strRemark = value.Trim();
            }
        }
        #region 实现接口
        /// <summary>
        /// Reads each field back by the key name Serialize wrote; a key missing from info makes the
        /// SerializationInfo getter throw, so renaming a key needs the same change in both methods.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Values are assigned straight to fields, so no trimming or null check is applied to
            // loaded strings.
            this.m_strSetCode = info.GetString("SetCode");
            this.m_strActivityCode = info.GetString("ActivityCode");
            this.m_strGroupCode = info.GetString("GroupCode");
            this.m_strLevelCode = info.GetString("LevelCode");
            this.m_strParticipateObject = info.GetString("ParticipateObject");
            this.m_nQualifyNumber = info.GetInt32("QualifyNumber");
            this.m_nFromQualifyNumber = info.GetInt32("FromQualifyNumber");
            this.m_nToQualifyNumber = info.GetInt32("ToQualifyNumber");
            this.m_nVoteNumber = info.GetInt32("VoteNumber");
            this.m_nFromVoteNumber = info.GetInt32("FromVoteNumber");
            this.m_nToVoteNumber = info.GetInt32("ToVoteNumber");
            // The enum needs GetValue with its type and a cast, since SerializationInfo has no
            // typed getter for CoBooleanType.
            this.m_IsFail = (CoBooleanType) info.GetValue("IsFail", typeof(CoBooleanType));
            this.m_strMakeMan = info.GetString("MakeMan");
            // GetDateTime returns the stored value, so DateTime.MinValue written for an untouched
            // time comes back as DateTime.MinValue.
            this.m_MakeTime = info.GetDateTime("MakeTime");
            this.m_FromMakeTime = info.GetDateTime("FromMakeTime");
            this.m_ToMakeTime = info.GetDateTime("ToMakeTime");
            this.m_strEditMan = info.GetString("EditMan");
            this.m_EditTime = info.GetDateTime("EditTime");
            this.m_FromEditTime = info.GetDateTime("FromEditTime");
            this.m_ToEditTime = info.GetDateTime("ToEditTime");
            this.m_strRemark = info.GetString("Remark");
        }

        /// <summary>
        /// Writes all twenty-one fields under fixed key names, each with an explicit declared type
        /// that Deserialize reads back.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("SetCode", this.m_strSetCode, typeof(string));
            info.AddValue("ActivityCode", this.m_strActivityCode, typeof(string));
            info.AddValue("GroupCode", this.m_strGroupCode, typeof(string));
            info.AddValue("LevelCode", this.m_strLevelCode, typeof(string));
            info.AddValue("ParticipateObject", this.m_strParticipateObject, typeof(string));
            info.AddValue("QualifyNumber", this.m_nQualifyNumber, typeof(int));
            info.AddValue("FromQualifyNumber", this.m_nFromQualifyNumber, typeof(int));
            info.AddValue("ToQualifyNumber", this.m_nToQualifyNumber, typeof(int));
            info.AddValue("VoteNumber", this.m_nVoteNumber, typeof(int));
            info.AddValue("FromVoteNumber", this.m_nFromVoteNumber, typeof(int));
            info.AddValue("ToVoteNumber", this.m_nToVoteNumber, typeof(int));
            // IsFail is written with its enum type so GetValue in Deserialize can restore it as
            // CoBooleanType.
            info.AddValue("IsFail", this.m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan", this.m_strMakeMan, typeof(string));
            info.AddValue("MakeTime", this.m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", this.m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", this.m_ToMakeTime, typeof(DateTime));
            info.AddValue("EditMan", this.m_strEditMan, typeof(string));
            info.AddValue("EditTime", this.m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", this.m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", this.m_ToEditTime, typeof(DateTime));
            info.AddValue("Remark", this.m_strRemark, typeof(string));
        }

        /// <summary>
        /// Reads the fields as a positional sequence of XML elements with no field names, so this
        /// order must match XmlSerialize exactly; swapping two reads of the same type silently
        /// exchanges their values.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // A new XmlSerializer is built for each element, typed to the next field, and each
            // Deserialize call consumes one element from the reader.
            XmlSerializer serializer;
            serializer = new XmlSerializer(typeof(string));
            this.m_strSetCode = ((string) (serializer.Deserialize(reader)));
            serializer = new XmlSerializer(typeof(string));
            this.m_strActivityCode = ((string) (serializer.Deserialize(reader)));
            serializer = new XmlSerializer(typeof(string));
            this.m_strGroupCode = ((string) (serializer.Deserialize(reader)));
            serializer = new XmlSerializer(typeof(string));
            this.m_strLevelCode = ((string) (serializer.Deserialize(reader)));
            serializer = new XmlSerializer(typeof(string));
            this.m_strParticipateObject = ((string) (serializer.Deserialize(reader)));
            // From here six int elements follow in order: QualifyNumber, its From and To, then
            // VoteNumber, its From and To.
            serializer = new XmlSerializer(typeof(int));
            this.m_nQualifyNumber = ((int) (serializer.Deserialize(reader)));
            serializer = new XmlSerializer(typeof(int));
            this.m_nFromQualifyNumber = ((int) (serializer.Deserialize(reader)));
            serializer = new XmlSerializer(typeof(int));
            this.m_nToQualifyNumber = ((int) (serializer.Deserialize(reader)));
            serializer = new XmlSerializer(typeof(int));
            this.m_nVoteNumber = ((int) (serializer.Deserialize(reader)));
            serializer = new XmlSerializer(typeof(int));
            this.m_nFromVoteNumber = ((int) (serializer.Deserialize(reader)));
            serializer = new XmlSerializer(typeof(int));
            this.m_nToVoteNumber = ((int) (serializer.Deserialize(reader)));
            // The fail flag is read as a CoBooleanType element between the counts and the maker
            // fields.
            serializer = new XmlSerializer(typeof(CoBooleanType));
            this.m_IsFail = ((CoBooleanType) (serializer.Deserialize(reader)));
            serializer = new XmlSerializer(typeof(string));
            this.m_strMakeMan = ((string) (serializer.Deserialize(reader)));
            // Times are read as DateTime elements; MakeTime and its From/To come before EditMan,
            // and EditTime and its From/To follow it.
            serializer = new XmlSerializer(typeof(DateTime));
            this.m_MakeTime = ((DateTime) (serializer.Deserialize(reader)));
            serializer = new XmlSerializer(typeof(DateTime));
            this.m_FromMakeTime = ((DateTime) (serializer.Deserialize(reader)));
            serializer = new XmlSerializer(typeof(DateTime));
            this.m_ToMakeTime = ((DateTime) (serializer.Deserialize(reader)));
            serializer = new XmlSerializer(typeof(string));
            this.m_strEditMan = ((string) (serializer.Deserialize(reader)));
            serializer = new XmlSerializer(typeof(DateTime));
            this.m_EditTime = ((DateTime) (serializer.Deserialize(reader)));
            serializer = new XmlSerializer(typeof(DateTime));
            this.m_FromEditTime = ((DateTime) (serializer.Deserialize(reader)));
            serializer = new XmlSerializer(typeof(DateTime));
            this.m_ToEditTime = ((DateTime) (serializer.Deserialize(reader)));
            // Remark is the last element; any field added to the class must be inserted at the
            // same position in both XML methods.
            serializer = new XmlSerializer(typeof(string));
            this.m_strRemark = ((string) (serializer.Deserialize(reader)));
        }

        /// <summary>
        /// Writes each field as its own element in declaration order, with no wrapper or field
        /// names, so the reader depends entirely on this sequence.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Each field gets a serializer typed to that field, so the element written follows the
            // type, not the field name.
            XmlSerializer serializer;
            serializer = new XmlSerializer(typeof(string));
            // Writes m_strSetCode as a string element; a null string, as left by the copy
            // constructor with a null reference, is still written by XmlSerializer rather than
            // skipped.
            serializer.Serialize(writer, this.m_strSetCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, this.m_strActivityCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, this.m_strGroupCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, this.m_strLevelCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, this.m_strParticipateObject);
            serializer = new XmlSerializer(typeof(int));
            serializer.Serialize(writer, this.m_nQualifyNumber);
            serializer = new XmlSerializer(typeof(int));
            serializer.Serialize(writer, this.m_nFromQualifyNumber);
            serializer = new XmlSerializer(typeof(int));
            serializer.Serialize(writer, this.m_nToQualifyNumber);
            serializer = new XmlSerializer(typeof(int));
            serializer.Serialize(writer, this.m_nVoteNumber);
            serializer = new XmlSerializer(typeof(int));
            serializer.Serialize(writer, this.m_nFromVoteNumber);
            serializer = new XmlSerializer(typeof(int));
            serializer.Serialize(writer, this.m_nToVoteNumber);
            // The enum is written by its own typed serializer so XmlDeserialize can read it back
            // with the matching type.
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, this.m_IsFail);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, this.m_strMakeMan);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_MakeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_FromMakeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_ToMakeTime);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, this.m_strEditMan);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_EditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_FromEditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, this.m_ToEditTime);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, this.m_strRemark);
        }
        #endregion
        /// <summary>
        /// Returns a new instance built by the copy constructor, so every field, including the
        /// From/To companions, is carried over; no trimming is applied.
        /// </summary>
        public override object Clone()
        {
            return new TBrContestVoteSet(this);
        }
        /// <summary>
        /// Stores each field in the hashtable under the same key names used for binary
        /// serialization, through typed helpers inherited from TBoDatum.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Strings use JsonSetString, counts JsonSetInteger, the flag JsonSetBooleanType and
            // times JsonSetDateTime, matching the getter chosen for each key in
            // LoadFromJsonElement.
            base.JsonSetString(element, "SetCode", this.m_strSetCode);
            base.JsonSetString(element, "ActivityCode", this.m_strActivityCode);
            base.JsonSetString(element, "GroupCode", this.m_strGroupCode);
            base.JsonSetString(element, "LevelCode", this.m_strLevelCode);
            base.JsonSetString(element, "ParticipateObject", this.m_strParticipateObject);
            // Counts are passed as stored, so an untouched count goes out as int.MinValue.
            base.JsonSetInteger(element, "QualifyNumber", this.m_nQualifyNumber);
            base.JsonSetInteger(element, "FromQualifyNumber", this.m_nFromQualifyNumber);
            base.JsonSetInteger(element, "ToQualifyNumber", this.m_nToQualifyNumber);
            base.JsonSetInteger(element, "VoteNumber", this.m_nVoteNumber);
            base.JsonSetInteger(element, "FromVoteNumber", this.m_nFromVoteNumber);
            base.JsonSetInteger(element, "ToVoteNumber", this.m_nToVoteNumber);
            // The tri-state flag goes through its own helper rather than as a bool, keeping
            // Unknown distinct from true and false.
            base.JsonSetBooleanType(element, "IsFail", this.m_IsFail);
            base.JsonSetString(element, "MakeMan", this.m_strMakeMan);
            base.JsonSetDateTime(element, "MakeTime", this.m_MakeTime);
            base.JsonSetDateTime(element, "FromMakeTime", this.m_FromMakeTime);
            base.JsonSetDateTime(element, "ToMakeTime", this.m_ToMakeTime);
            base.JsonSetString(element, "EditMan", this.m_strEditMan);
            base.JsonSetDateTime(element, "EditTime", this.m_EditTime);
            base.JsonSetDateTime(element, "FromEditTime", this.m_FromEditTime);
            base.JsonSetDateTime(element, "ToEditTime", this.m_ToEditTime);
            base.JsonSetString(element, "Remark", this.m_strRemark);
        }
        /// <summary>
        /// Restores every field from the hashtable by the keys SaveToJsonElement writes; a key must
        /// use the same helper type on both sides.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Assigns fields directly, so JSON text is not trimmed on load, unlike values set
            // through the properties.
            this.m_strSetCode = base.JsonGetString(element, "SetCode");
            this.m_strActivityCode = base.JsonGetString(element, "ActivityCode");
            this.m_strGroupCode = base.JsonGetString(element, "GroupCode");
            this.m_strLevelCode = base.JsonGetString(element, "LevelCode");
            this.m_strParticipateObject = base.JsonGetString(element, "ParticipateObject");
            this.m_nQualifyNumber = base.JsonGetInteger(element, "QualifyNumber");
            this.m_nFromQualifyNumber = base.JsonGetInteger(element, "FromQualifyNumber");
            this.m_nToQualifyNumber = base.JsonGetInteger(element, "ToQualifyNumber");
            this.m_nVoteNumber = base.JsonGetInteger(element, "VoteNumber");
            this.m_nFromVoteNumber = base.JsonGetInteger(element, "FromVoteNumber");
            this.m_nToVoteNumber = base.JsonGetInteger(element, "ToVoteNumber");
            // The flag is read with the CoBooleanType helper to pair with JsonSetBooleanType
            // above.
            this.m_IsFail = base.JsonGetBooleanType(element, "IsFail");
            this.m_strMakeMan = base.JsonGetString(element, "MakeMan");
            this.m_MakeTime = base.JsonGetDateTime(element, "MakeTime");
            this.m_FromMakeTime = base.JsonGetDateTime(element, "FromMakeTime");
            this.m_ToMakeTime = base.JsonGetDateTime(element, "ToMakeTime");
            this.m_strEditMan = base.JsonGetString(element, "EditMan");
            this.m_EditTime = base.JsonGetDateTime(element, "EditTime");
            this.m_FromEditTime = base.JsonGetDateTime(element, "FromEditTime");
            this.m_ToEditTime = base.JsonGetDateTime(element, "ToEditTime");
            this.m_strRemark = base.JsonGetString(element, "Remark");
        }
    }
}
