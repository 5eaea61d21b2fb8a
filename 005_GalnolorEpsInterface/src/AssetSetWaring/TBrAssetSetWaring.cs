/*
 * Defines TBrAssetSetWaring, a serializable TBoDatum record holding thirteen values: a code, a day
 * count, a type, an IsFail flag, MakeMan/EditMan strings with their times and From/To companion
 * times, and a remark. Each value sits in a private field behind a property, and the string
 * setters trim their input. The same thirteen fields are written and read by three parallel pairs
 * of overrides: keyed SerializationInfo, sequential XmlSerializer elements and a keyed Hashtable
 * for JSON. Adding or renaming a field means changing both constructors and all six methods
 * together. Clone builds its copy through the copy constructor.
 */
using System;
using System.Xml;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Galnolor.CoDatabase;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetSetWaring
{
    [Serializable()]
    public class TBrAssetSetWaring : TBoDatum
    {
        /// <summary>
        /// Puts the fields into a recognisable unset state: empty strings, Int32.MinValue for
        /// WaringDay, Unknown for WaringType, MinValue for MakeTime and EditTime, and -1 cast to
        /// CoBooleanType for IsFail. The four From/To times are not assigned, so they keep
        /// default(DateTime), which is also DateTime.MinValue.
        /// </summary>
        public TBrAssetSetWaring() 
        {
            m_strSetWaringCode = string.Empty;
            m_nWaringDay = Int32.MinValue;
            m_WaringType = CoEnumerateInteger.Unknown;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            // The cast stores the raw underlying value -1, so code comparing IsFail on a fresh
            // instance will see this value.
            m_IsFail = (CoBooleanType)(-1);
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }
        /// <summary>
        /// Copies all thirteen values from another instance by reading its public properties. It
        /// does not chain to the parameterless constructor, so when reference is null the early
        /// return leaves the strings null and WaringDay 0 instead of the empty strings and
        /// Int32.MinValue a default-constructed record has.
        /// </summary>
        public TBrAssetSetWaring(TBrAssetSetWaring reference) 
        {
            if (reference == null)
                return;
            // Assigning the fields directly skips the setters, so values are copied exactly as
            // stored, without a second Trim.
            m_strSetWaringCode = reference.SetWaringCode;
            m_nWaringDay = reference.WaringDay;
            m_WaringType = reference.WaringType;
            m_strMakeMan = reference.MakeMan;
            m_MakeTime = reference.MakeTime;
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.ToMakeTime;
            m_IsFail = reference.IsFail;
            m_strEditMan = reference.EditMan;
            m_EditTime = reference.EditTime;
            m_FromEditTime = reference.FromEditTime;
            m_ToEditTime = reference.ToEditTime;
            m_strRemark = reference.Remark;
        }
        /// <summary>
        /// Passes the serialization data to the base constructor and assigns no fields itself.
        /// </summary>
        protected TBrAssetSetWaring(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }

		/// <summary>
		/// The setter trims surrounding whitespace, so "  A01 " is stored as "A01". A null value
		/// throws NullReferenceException from Trim, so this property never receives null through
		/// its setter.
		/// </summary>
		public string SetWaringCode
		{
			get { return m_strSetWaringCode;}
			set { m_strSetWaringCode = value.Trim();}
		}

		/// <summary>
		/// Any int is accepted with no range check; Int32.MinValue is what a default-constructed
		/// record holds.
		/// </summary>
		public int WaringDay
		{
			get { return m_nWaringDay;}
			set { m_nWaringDay = value;}
		}

		public CoEnumerateInteger WaringType
		{
			get { return m_WaringType;}
			set { m_WaringType = value;}
		}

		/// <summary>
		/// Trims like SetWaringCode, and null is rejected in the same way.
		/// </summary>
		public string MakeMan
		{
			get { return m_strMakeMan;}
			set { m_strMakeMan = value.Trim();}
		}

		public DateTime MakeTime
		{
			get { return m_MakeTime;}
			set { m_MakeTime = value;}
		}

        /// <summary>
        /// Carried through copying and all three serialization formats, but never set by either
        /// constructor, so it starts at DateTime.MinValue.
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

		public CoBooleanType IsFail
		{
			get { return m_IsFail;}
			set { m_IsFail = value;}
		}

		public string EditMan
		{
			get { return m_strEditMan;}
			set { m_strEditMan = value.Trim();}
		}

		public DateTime EditTime
		{
			get { return m_EditTime;}
			set { m_EditTime = value;}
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
			get { return m_strRemark;}
			set { m_strRemark = value.Trim();}
		}

        /// <summary>
        /// Reads back what Serialize wrote. Each key string and requested type must match the
        /// corresponding AddValue call, or the SerializationInfo getters throw
        /// SerializationException for the missing name.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            m_strSetWaringCode = info.GetString("SetWaringCode");
            m_nWaringDay = info.GetInt32("WaringDay");
            // GetValue with an explicit type and a cast is used because SerializationInfo has no
            // typed getter for these types.
            m_WaringType = (CoEnumerateInteger)info.GetValue("WaringType", typeof(CoEnumerateInteger));
            m_strMakeMan = info.GetString("MakeMan");
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            m_strEditMan = info.GetString("EditMan");
            m_EditTime = info.GetDateTime("EditTime");
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
            m_strRemark = info.GetString("Remark");
        }
        /// <summary>
        /// Writes each field under a key equal to its property name, and Deserialize depends on
        /// these exact keys.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("SetWaringCode", m_strSetWaringCode, typeof(string));
            info.AddValue("WaringDay", m_nWaringDay, typeof(int));
            info.AddValue("WaringType", m_WaringType, typeof(CoEnumerateInteger));
            info.AddValue("MakeMan", m_strMakeMan, typeof(string));
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
            info.AddValue("EditMan", m_strEditMan, typeof(string));
            info.AddValue("EditTime", m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
            info.AddValue("Remark", m_strRemark, typeof(string));
        }

        /// <summary>
        /// Reads values by position. Each XmlSerializer consumes the next element from the reader,
        /// so the sequence and types must mirror XmlSerialize line for line. Swapping two lines of
        /// the same type would silently swap the values, and a type mismatch makes Deserialize
        /// throw InvalidOperationException.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // The elements carry XmlSerializer's default root names for each type, such as string,
            // int and dateTime, not the field names.
            XmlSerializer s1 = new XmlSerializer(typeof(string));
            m_strSetWaringCode = (string)s1.Deserialize(reader);
            s1 = new XmlSerializer(typeof(int));
            m_nWaringDay = (int)s1.Deserialize(reader);
            s1 = new XmlSerializer(typeof(CoEnumerateInteger));
            m_WaringType = (CoEnumerateInteger)s1.Deserialize(reader);
            s1 = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)s1.Deserialize(reader);
            s1 = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)s1.Deserialize(reader);
            s1 = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)s1.Deserialize(reader);
            s1 = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)s1.Deserialize(reader);
            s1 = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)s1.Deserialize(reader);
            s1 = new XmlSerializer(typeof(string));
            m_strEditMan = (string)s1.Deserialize(reader);
            s1 = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)s1.Deserialize(reader);
            s1 = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)s1.Deserialize(reader);
            s1 = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)s1.Deserialize(reader);
            s1 = new XmlSerializer(typeof(string));
            m_strRemark = (string)s1.Deserialize(reader);
        }
        /// <summary>
        /// Emits thirteen consecutive elements with no field names, so their order is the only
        /// thing that identifies each value to XmlDeserialize.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer s1 = new XmlSerializer(typeof(string));
            s1.Serialize(writer, m_strSetWaringCode);
            s1 = new XmlSerializer(typeof(int));
            s1.Serialize(writer, m_nWaringDay);
            s1 = new XmlSerializer(typeof(CoEnumerateInteger));
            s1.Serialize(writer, m_WaringType);
            s1 = new XmlSerializer(typeof(string));
            s1.Serialize(writer, m_strMakeMan);
            s1 = new XmlSerializer(typeof(DateTime));
            s1.Serialize(writer, m_MakeTime);
            s1 = new XmlSerializer(typeof(DateTime));
            s1.Serialize(writer, m_FromMakeTime);
            s1 = new XmlSerializer(typeof(DateTime));
            s1.Serialize(writer, m_ToMakeTime);
            s1 = new XmlSerializer(typeof(CoBooleanType));
            s1.Serialize(writer, m_IsFail);
            s1 = new XmlSerializer(typeof(string));
            s1.Serialize(writer, m_strEditMan);
            s1 = new XmlSerializer(typeof(DateTime));
            s1.Serialize(writer, m_EditTime);
            s1 = new XmlSerializer(typeof(DateTime));
            s1.Serialize(writer, m_FromEditTime);
            s1 = new XmlSerializer(typeof(DateTime));
            s1.Serialize(writer, m_ToEditTime);
            s1 = new XmlSerializer(typeof(string));
            s1.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// Builds the copy through the copy constructor, so a field added to the class appears in
        /// clones only once that constructor copies it.
        /// </summary>
        public override System.Object Clone() 
        {
			return new TBrAssetSetWaring(this);
		}

        /// <summary>
        /// Stores the thirteen values in the Hashtable through the base class's typed helpers,
        /// under the same key names Serialize uses. LoadFromJsonElement reads them back by these
        /// keys, so a renamed key must change in both methods.
        /// </summary>
        protected override void SaveToJsonElement(System.Collections.Hashtable element)
        {
            JsonSetString(element, "SetWaringCode", m_strSetWaringCode);
            JsonSetInteger(element, "WaringDay", m_nWaringDay);
            JsonSetEnumerateInteger(element, "WaringType", m_WaringType);
            JsonSetString(element, "MakeMan", m_strMakeMan);
            JsonSetDateTime(element, "MakeTime", m_MakeTime);
            JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            JsonSetBooleanType(element, "IsFail", m_IsFail);
            JsonSetString(element, "EditMan", m_strEditMan);
            JsonSetDateTime(element, "EditTime", m_EditTime);
            JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
            JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
            JsonSetString(element, "Remark", m_strRemark);
        }
        /// <summary>
        /// Values are found by key rather than position, so, unlike XmlDeserialize, the order of
        /// these lines does not matter. The getter used for each key must match the setter used
        /// when saving.
        /// </summary>
        protected override void LoadFromJsonElement(System.Collections.Hashtable element)
        {
            m_strSetWaringCode = JsonGetString(element, "SetWaringCode");
            m_nWaringDay = JsonGetInteger(element, "WaringDay");
            m_WaringType = JsonGetEnumerateInteger(element, "WaringType");
            m_strMakeMan = JsonGetString(element, "MakeMan");
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            m_IsFail = JsonGetBooleanType(element, "IsFail");
            m_strEditMan = JsonGetString(element, "EditMan");
            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            m_strRemark = JsonGetString(element, "Remark");
        }
        /// <summary>
        /// Backing fields. Their declaration order has no effect on any format, because the two Xml
        /// methods fix the XML sequence and the other formats use keys.
        /// </summary>
        private string m_strSetWaringCode;
        private int m_nWaringDay;
        private CoEnumerateInteger m_WaringType;
        private string m_strMakeMan;
        private DateTime m_MakeTime;
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        private CoBooleanType m_IsFail;
        private string m_strEditMan;
        private DateTime m_EditTime;
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        private string m_strRemark;

    }
}
