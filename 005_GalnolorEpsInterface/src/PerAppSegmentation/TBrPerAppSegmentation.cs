/*
 * Holds one segmentation record as a TBoDatum business object: a code, a name, begin and end
 * scores, a fail flag, maker and editor names with their times, and a remark, plus From/To
 * companions for the scores and times. Values come in through string setters that trim, or through
 * value setters that store as given. They leave and return through four parallel channels: binary
 * SerializationInfo, positional XML, a Hashtable for JSON, and Clone via the copy constructor.
 * Every channel names or orders the same eighteen fields, so adding a field means changing the
 * copy constructor and all six persistence methods together.
 */
using System;
using System.Data;
using System.Xml;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PerAppSegmentation
{
	/// <summary>
	/// Serializable business datum whose overrides supply the per-field mapping for the
	/// serialization, XML, JSON and cloning hooks declared in TBoDatum; the class itself holds no
	/// logic beyond trimming strings.
	/// </summary>
	[Serializable]
	public class TBrPerAppSegmentation : TBoDatum
	{
		//PER_SEGMENTATION.SEGMENTATION_CODE	݆CHAR(6)	         N            Դշഅ
		private string m_strSegmentationCode;
		//PER_SEGMENTATION.SEGMENTATION_NAME	CHAR(40)		N			ᣁ
		private string m_strSegmentationName;
		//PER_SEGMENTATION.BEGIN_SCORE		INTEGER		N			ójࣙ
		private int m_nBeginScore;
		//PER_SEGMENTATION.BEGIN_SCORE		INTEGER		N			ójࣙ
		private int m_nFromBeginScore;
		//PER_SEGMENTATION.BEGIN_SCORE		INTEGER		N			ójࣙ
		private int m_nToBeginScore;
		//PER_SEGMENTATION.END_SCORE		INTEGER		N			߽պ
		private int m_nEndScore;
		//PER_SEGMENTATION.END_SCORE		INTEGER		N			߽պ
		private int m_nFromEndScore;
		//PER_SEGMENTATION.END_SCORE		INTEGER		N			߽պ
		private int m_nToEndScore;
		//PER_SEGMENTATION.IS_FAIL		SMALLINT		N	0	0		ηֲ
		private CoBooleanType m_IsFail;
		//PER_SEGMENTATION.MAKE_MAN		CHAR(10)		N			՜Ӣ֒ԱΚ͙
		private string m_strMakeMan;
		//PER_SEGMENTATION.MAKE_TIME		DATETIME		N			՜ۿȱ
		private DateTime m_MakeTime;
		//PER_SEGMENTATION.MAKE_TIME		DATETIME		N			՜ۿȱ
		private DateTime m_FromMakeTime;
		//PER_SEGMENTATION.MAKE_TIME		DATETIME		N			՜ۿȱ
		private DateTime m_ToMakeTime;
		//PER_SEGMENTATION.EDIT_MAN		CHAR(10)		N			ࠛ֒ԱΚ͙
		private string m_strEditMan;
		//PER_SEGMENTATION.EDIT_TIME		DATETIME		N			ࠛۿȱ
		private DateTime m_EditTime;
		//PER_SEGMENTATION.EDIT_TIME		DATETIME		N			ࠛۿȱ
		private DateTime m_FromEditTime;
		//PER_SEGMENTATION.EDIT_TIME		DATETIME		N			ࠛۿȱ
		private DateTime m_ToEditTime;
		//PER_SEGMENTATION.REMARK		CHAR(100)		N			㷸ע
		private string m_strRemark;

		/// <summary>
		/// Gives a fresh object recognisable starting values: empty strings, int.MinValue scores,
		/// an Unknown fail flag and DateTime.MinValue times, so a real score of 0 can be told apart
		/// from one never assigned.
		/// </summary>
		public TBrPerAppSegmentation()
		{
			// Strings start empty rather than null, so the getters of a newly built object never
			// return null.
			m_strSegmentationCode = String.Empty;
			m_strSegmentationName = String.Empty;
			// int.MinValue is used instead of 0 because 0 is an ordinary score; the From and To
			// score fields start at the same value.
			m_nBeginScore = int.MinValue;
			m_nFromBeginScore = int.MinValue;
			m_nToBeginScore = int.MinValue;
			m_nEndScore = int.MinValue;
			m_nFromEndScore = int.MinValue;
			m_nToEndScore = int.MinValue;
			// The flag can also hold Unknown, which is used here instead of choosing either true
			// or false.
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			// The From/To make and edit times are not assigned here, but as DateTime fields they
			// already hold default(DateTime), which equals DateTime.MinValue, so they match the
			// main times.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
		}

		/// <summary>
		/// Copies all eighteen values from reference through its getters; no setter runs, so
		/// strings are taken as they are without a second Trim. Strings are immutable, so sharing
		/// their references does not tie the copy to the original.
		/// </summary>
		public TBrPerAppSegmentation(TBrPerAppSegmentation reference)
		{
			// With a null reference this constructor returns at once and does not chain to the
			// parameterless one. The fields then keep language defaults: null strings, 0 scores,
			// the enum's zero value for IsFail and DateTime.MinValue times, not the empty strings
			// and int.MinValue scores set above.
			if ( reference == null ) return;
            m_strSegmentationCode = reference.SegmentationCode;
            m_strSegmentationName = reference.SegmentationName;
            m_nBeginScore = reference.BeginScore;
            m_nFromBeginScore = reference.FromBeginScore;
            m_nToBeginScore = reference.ToBeginScore;
            m_nEndScore = reference.EndScore;
            m_nFromEndScore = reference.FromEndScore;
            m_nToEndScore = reference.ToEndScore;
            m_IsFail = reference.IsFail;
            m_strMakeMan = reference.MakeMan;
            m_MakeTime = reference.MakeTime;
            // The From/To times are copied too, so a clone keeps them even though the
            // parameterless constructor never assigns them.
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.ToMakeTime;
            m_strEditMan = reference.EditMan;
            m_EditTime = reference.EditTime;
            m_FromEditTime = reference.FromEditTime;
            m_ToEditTime = reference.ToEditTime;
            m_strRemark = reference.Remark;
		}

		/// <summary>
		/// Deserialization constructor signature; the body adds no work of its own and leaves
		/// everything to the TBoDatum constructor it forwards info and context to.
		/// </summary>
		protected TBrPerAppSegmentation(SerializationInfo info, StreamingContext context):
			base(info, context)
		{
		}

		#region 对象属性
		//PER_SEGMENTATION.SEGMENTATION_CODE	݆CHAR(6)	         N            Դշഅ
		public string SegmentationCode
		{
			// Every string setter trims leading and trailing white space, so "  A01  " is stored
			// as "A01". A null value throws NullReferenceException, because Trim is called on it
			// before the assignment.
			set { m_strSegmentationCode = value.Trim(); }
			get { return m_strSegmentationCode; }
		}

		//PER_SEGMENTATION.SEGMENTATION_NAME	CHAR(40)		N			ᣁ
		public string SegmentationName
		{
			set { m_strSegmentationName = value.Trim(); }
			get { return m_strSegmentationName; }
		}

		//PER_SEGMENTATION.BEGIN_SCORE		INTEGER		N			ójࣙ
		public int BeginScore
		{
			// Score setters store the value unchecked; nothing here requires BeginScore to be at
			// most EndScore, or any From value to be at most its To value.
			set { m_nBeginScore = value; }
			get { return m_nBeginScore; }
		}

		//PER_SEGMENTATION.BEGIN_SCORE		INTEGER		N			ójࣙ
		public int FromBeginScore
		{
			// FromBeginScore and ToBeginScore are separate from BeginScore; they are copied,
			// serialized and persisted like it, but this class never compares them with anything.
			set { m_nFromBeginScore = value; }
			get { return m_nFromBeginScore; }
		}

		//PER_SEGMENTATION.BEGIN_SCORE		INTEGER		N			ójࣙ
		public int ToBeginScore
		{
			set { m_nToBeginScore = value; }
			get { return m_nToBeginScore; }
		}

		//PER_SEGMENTATION.END_SCORE		INTEGER		N			߽պ
		public int EndScore
		{
			set { m_nEndScore = value; }
			get { return m_nEndScore; }
		}

		//PER_SEGMENTATION.END_SCORE		INTEGER		N			߽պ
		public int FromEndScore
		{
			set { m_nFromEndScore = value; }
			get { return m_nFromEndScore; }
		}

		//PER_SEGMENTATION.END_SCORE		INTEGER		N			߽պ
		public int ToEndScore
		{
			set { m_nToEndScore = value; }
			get { return m_nToEndScore; }
		}

		//PER_SEGMENTATION.IS_FAIL		SMALLINT		N	0	0		ηֲ
		public CoBooleanType IsFail
		{
			// Stored as given; the value may be Unknown as well as a definite state, so callers
			// reading it should not treat it as a plain bool.
			set { m_IsFail = value; }
			get { return m_IsFail; }
		}

		//PER_SEGMENTATION.MAKE_MAN		CHAR(10)		N			՜Ӣ֒ԱΚ͙
		public string MakeMan
		{
			set { m_strMakeMan = value.Trim(); }
			get { return m_strMakeMan; }
		}

		//PER_SEGMENTATION.MAKE_TIME		DATETIME		N			՜ۿȱ
		public DateTime MakeTime
		{
			// MakeTime is stored exactly as given, with no rounding or time-zone change; nothing
			// in this class fills it in automatically.
			set { m_MakeTime = value; }
			get { return m_MakeTime; }
		}

		//PER_SEGMENTATION.MAKE_TIME		DATETIME		N			՜ۿȱ
		public DateTime FromMakeTime
		{
			set { m_FromMakeTime = value; }
			get { return m_FromMakeTime; }
		}

		//PER_SEGMENTATION.MAKE_TIME		DATETIME		N			՜ۿȱ
		public DateTime ToMakeTime
		{
			set { m_ToMakeTime = value; }
			get { return m_ToMakeTime; }
		}

		//PER_SEGMENTATION.EDIT_MAN		CHAR(10)		N			ࠛ֒ԱΚ͙
		public string EditMan
		{
			set { m_strEditMan = value.Trim(); }
			get { return m_strEditMan; }
		}

		//PER_SEGMENTATION.EDIT_TIME		DATETIME		N			ࠛۿȱ
		public DateTime EditTime
		{
			// Setting other properties never updates EditTime or EditMan here, so callers must set
			// them when they change a record.
			set { m_EditTime = value; }
			get { return m_EditTime; }
		}

		//PER_SEGMENTATION.EDIT_TIME		DATETIME		N			ࠛۿȱ
		public DateTime FromEditTime
		{
			set { m_FromEditTime = value; }
			get { return m_FromEditTime; }
		}

		//PER_SEGMENTATION.EDIT_TIME		DATETIME		N			ࠛۿȱ
		public DateTime ToEditTime
		{
			set { m_ToEditTime = value; }
			get { return m_ToEditTime; }
		}

		//PER_SEGMENTATION.REMARK		CHAR(100)		N			㷸ע
		public string Remark
		{
			// Remark trims like the other strings, so trailing padding never reaches the stored
			// value.
			set { m_strRemark = value.Trim(); }
			get { return m_strRemark; }
		}
		#endregion


		#region 序列化 / 反序列化
		/// <summary>
		/// Reads each field back by the same key Serialize wrote, so a key renamed in one method
		/// must be renamed in the other. Lookup is by name, so order here does not matter, but a
		/// missing key makes SerializationInfo throw SerializationException.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
		    m_strSegmentationCode = (string)info.GetString("SegmentationCode");
		    m_strSegmentationName = (string)info.GetString("SegmentationName");
		    m_nBeginScore = (int)info.GetInt32("BeginScore");
		    m_nFromBeginScore = (int)info.GetInt32("FromBeginScore");
		    m_nToBeginScore = (int)info.GetInt32("ToBeginScore");
		    m_nEndScore = (int)info.GetInt32("EndScore");
		    m_nFromEndScore = (int)info.GetInt32("FromEndScore");
		    m_nToEndScore = (int)info.GetInt32("ToEndScore");
		    // The fail flag is fetched with GetValue and its enum type, because SerializationInfo
		    // has no typed getter for CoBooleanType.
		    m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
		    m_strMakeMan = (string)info.GetString("MakeMan");
		    m_MakeTime = (DateTime)info.GetDateTime("MakeTime");
		    m_FromMakeTime = (DateTime)info.GetDateTime("FromMakeTime");
		    m_ToMakeTime = (DateTime)info.GetDateTime("ToMakeTime");
		    m_strEditMan = (string)info.GetString("EditMan");
		    m_EditTime = (DateTime)info.GetDateTime("EditTime");
		    m_FromEditTime = (DateTime)info.GetDateTime("FromEditTime");
		    m_ToEditTime = (DateTime)info.GetDateTime("ToEditTime");
		    m_strRemark = (string)info.GetString("Remark");
		}
		
		/// <summary>
		/// Writes all eighteen fields under their property names with declared types; these names
		/// are the contract Deserialize depends on, and they are the same keys the JSON methods
		/// use.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
		    info.AddValue("SegmentationCode", m_strSegmentationCode, typeof(string));
		    info.AddValue("SegmentationName", m_strSegmentationName, typeof(string));
		    info.AddValue("BeginScore", m_nBeginScore, typeof(int));
		    info.AddValue("FromBeginScore", m_nFromBeginScore, typeof(int));
		    info.AddValue("ToBeginScore", m_nToBeginScore, typeof(int));
		    info.AddValue("EndScore", m_nEndScore, typeof(int));
		    info.AddValue("FromEndScore", m_nFromEndScore, typeof(int));
		    info.AddValue("ToEndScore", m_nToEndScore, typeof(int));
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
		#endregion
		
		#region 序列化/反序列化（XML格式）
		/// <summary>
		/// Reads eighteen consecutive XML elements in exactly the order XmlSerialize writes them.
		/// Nothing matches values by name, so swapping two lines in either method would put
		/// EndScore's value into BeginScore, or throw when the element types differ.
		/// </summary>
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			XmlSerializer serializer;
			// A new XmlSerializer is built for each field; each Deserialize call consumes one
			// element such as <string> or <int> and leaves the reader at the next one.
			serializer = new XmlSerializer(typeof(string));
			m_strSegmentationCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSegmentationName = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nBeginScore = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nFromBeginScore = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nToBeginScore = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nEndScore = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nFromEndScore = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nToEndScore = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			// XmlSerializer reads the enum by member name, so renaming a CoBooleanType member
			// makes earlier XML unreadable here.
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
		/// Writes each field as its own element through a fresh XmlSerializer. The writer thus gets
		/// a flat run of eighteen elements named after their types, like &lt;string&gt;,
		/// &lt;int&gt; and &lt;dateTime&gt;, not after fields, which is why XmlDeserialize must
		/// rely on position.
		/// </summary>
		protected override void XmlSerialize(System.Xml.XmlWriter writer)
		{
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSegmentationCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSegmentationName);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nBeginScore);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nFromBeginScore);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nToBeginScore);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nEndScore);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nFromEndScore);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nToEndScore);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			// The enum is written by member name, matching how XmlDeserialize reads it back.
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
		#endregion

		#region 克隆
		/// <summary>
		/// Returns a new object built by the copy constructor, so the clone carries all eighteen
		/// values, including the From/To companions. Every field is a string, value type or enum,
		/// so no later change to the original reaches the clone.
		/// </summary>
		public override object Clone()
		{
			return new TBrPerAppSegmentation(this);
		}
		#endregion

        #region Json持久化
        /// <summary>
        /// Puts each field into the Hashtable under the same key as the binary form, using the
        /// TBoDatum helper matched to its type; LoadFromJsonElement must read the same keys with
        /// the matching helpers.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            base.JsonSetString(element, "SegmentationCode", this.m_strSegmentationCode);
            base.JsonSetString(element, "SegmentationName", this.m_strSegmentationName);
            base.JsonSetInteger(element, "BeginScore", this.m_nBeginScore);
            base.JsonSetInteger(element, "FromBeginScore", this.m_nFromBeginScore);
            base.JsonSetInteger(element, "ToBeginScore", this.m_nToBeginScore);
            base.JsonSetInteger(element, "EndScore", this.m_nEndScore);
            base.JsonSetInteger(element, "FromEndScore", this.m_nFromEndScore);
            base.JsonSetInteger(element, "ToEndScore", this.m_nToEndScore);
            // The fail flag goes through the boolean-type helper rather than the integer one, and
            // is read back with JsonGetBooleanType.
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
        /// Reads the keys SaveToJsonElement writes. Every field is overwritten from element, so no
        /// value set earlier on this object survives a load, including values from the
        /// parameterless constructor.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            this.m_strSegmentationCode = base.JsonGetString(element, "SegmentationCode");
            this.m_strSegmentationName = base.JsonGetString(element, "SegmentationName");
            this.m_nBeginScore = base.JsonGetInteger(element, "BeginScore");
            this.m_nFromBeginScore = base.JsonGetInteger(element, "FromBeginScore");
            this.m_nToBeginScore = base.JsonGetInteger(element, "ToBeginScore");
            this.m_nEndScore = base.JsonGetInteger(element, "EndScore");
            this.m_nFromEndScore = base.JsonGetInteger(element, "FromEndScore");
            this.m_nToEndScore = base.JsonGetInteger(element, "ToEndScore");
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
        #endregion
    }
}
