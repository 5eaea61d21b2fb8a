/*
 * Holds one record as a TBoDatum: a code, a title, VideoStratTime and VideoEndTime, a class-record
 * code, an IsFail flag, maker and editor names with their times, and a remark. Each of the four
 * time fields has its own From/To pair. Properties trim strings on set. Three save/load pairs
 * (SerializationInfo keys, a positional XML stream, a JSON Hashtable) write and read all nineteen
 * fields directly. Clone copies every field through the copy constructor.
 */
using System;
using System.Collections;
using System.Xml;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;
namespace Galnolor.EpsInterface.ResplaTempvideores
{
	#region TBrResplaTempvideores
	/// <summary>
	/// A new field must be added to the constructors, the copy constructor and each of the three
	/// save/load pairs, or that path silently drops it.
	/// </summary>
	[Serializable]
	public class TBrResplaTempvideores : TBoDatum
	{
		/// <summary>
		/// String fields are trimmed only when assigned through their properties. Values from the
		/// load paths keep any surrounding whitespace.
		/// </summary>
		private string m_strTempVideoresCode;
		private string m_strTitle;
		/// <summary>
		/// VideoStratTime and VideoEndTime are independent values. No code in this class requires
		/// the end to come after the start.
		/// </summary>
		private DateTime m_VideoStratTime;
		private DateTime m_FromVideoStratTime;
		/// <summary>
		/// Like the other From/To pairs, these are only stored, copied and serialized here; nothing
		/// in this class reads them to filter or compare.
		/// </summary>
		private DateTime m_ToVideoStratTime;
		private DateTime m_VideoEndTime;
		private DateTime m_FromVideoEndTime;
		private DateTime m_ToVideoEndTime;
		private string m_strClassRecordCode;
		/// <summary>
		/// A CoBooleanType rather than a bool, so it can also hold Unknown, which is its starting
		/// value.
		/// </summary>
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

		/// <summary>
		/// The From/To fields are not set here. As DateTime fields they already start at
		/// DateTime.MinValue, the same value the plain time fields get explicitly. IsFail starts at
		/// CoBooleanType.Unknown.
		/// </summary>
		public TBrResplaTempvideores() : base()
		{
			m_strTempVideoresCode = String.Empty;
			m_strTitle = String.Empty;
			m_VideoStratTime = DateTime.MinValue;
			m_VideoEndTime = DateTime.MinValue;
			m_strClassRecordCode = String.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;

		
		}

		/// <summary>
		/// Copies all nineteen values through the source's getters, so nothing is trimmed again.
		/// The copy and the source share the same immutable strings.
		/// </summary>
		public TBrResplaTempvideores(TBrResplaTempvideores reference) : base()
		{
			// Because this constructor chains to base() and not this(), a null reference returns
			// with every string field null and IsFail at default(CoBooleanType), not String.Empty
			// and Unknown.
			if (reference==null) return;
			m_strTempVideoresCode = reference.TempVideoresCode;
			m_strTitle = reference.Title;
			m_VideoStratTime = reference.VideoStratTime;
			m_FromVideoStratTime=reference.FromVideoStratTime;
			m_ToVideoStratTime=reference.ToVideoStratTime;
			m_VideoEndTime = reference.VideoEndTime;
			m_FromVideoEndTime=reference.FromVideoEndTime;
			m_ToVideoEndTime=reference.ToVideoEndTime;
			m_strClassRecordCode = reference.ClassRecordCode;
			m_IsFail = reference.IsFail;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			m_FromMakeTime=reference.FromMakeTime;
			m_ToMakeTime=reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime=reference.FromEditTime;
			m_ToEditTime=reference.ToEditTime;
			m_strRemark = reference.Remark;

		}

		/// <summary>
		/// Sets no fields itself; restoring state from info is left to the base constructor.
		/// </summary>
		protected TBrResplaTempvideores(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		public string TempVideoresCode
		{
			get { return m_strTempVideoresCode; }
			// Trim is called on the value, so assigning null throws NullReferenceException;
			// assigning " V100 " stores "V100". Title, ClassRecordCode, MakeMan, EditMan and
			// Remark behave the same.
			set { m_strTempVideoresCode = value.Trim(); }
		}
		public string Title
		{
			get { return m_strTitle; }
			set { m_strTitle = value.Trim(); }
		}
		public DateTime VideoStratTime
		{
			get { return m_VideoStratTime; }
			// Stored as given, with no range check. DateTime setters never trim or adjust.
			set { m_VideoStratTime = value; }
		}
		public DateTime FromVideoStratTime
		{
			get { return m_FromVideoStratTime;}
			set{ m_FromVideoStratTime=value;}
		}
		public DateTime ToVideoStratTime
		{
			get { return m_ToVideoStratTime;}
			set{ m_ToVideoStratTime=value;}
		}
		public DateTime VideoEndTime
		{
			get { return m_VideoEndTime; }
			set { m_VideoEndTime = value; }
		}
		public DateTime FromVideoEndTime
		{
			get { return m_FromVideoEndTime;}
			set{ m_FromVideoEndTime=value;}
		}
		public DateTime ToVideoEndTime
		{
			get { return m_ToVideoEndTime;}
			set{ m_ToVideoEndTime=value;}
		}
		public string ClassRecordCode
		{
			get { return m_strClassRecordCode; }
			set { m_strClassRecordCode = value.Trim(); }
		}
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
			get { return m_FromMakeTime;}
			set{ m_FromMakeTime=value;}
		}
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime;}
			set{ m_ToMakeTime=value;}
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
			get { return m_FromEditTime;}
			set{ m_FromEditTime=value;}
		}
		public DateTime ToEditTime
		{
			get { return m_ToEditTime;}
			set{ m_ToEditTime=value;}
		}
		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}

		/// <summary>
		/// Looks up each field by the key Serialize used. A key changed in only one of the two
		/// methods makes the lookup throw SerializationException.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			#region Load from Xml Serialize....
			m_strTempVideoresCode = info.GetString("TempVideoresCode");
			m_strTitle = info.GetString("Title");
			// The six video time values use separate keys, so their order here does not matter,
			// unlike in the XML path.
			m_VideoStratTime = info.GetDateTime("VideoStratTime");
			m_FromVideoStratTime = info.GetDateTime("FromVideoStratTime");
			m_ToVideoStratTime = info.GetDateTime("ToVideoStratTime");
			m_VideoEndTime = info.GetDateTime("VideoEndTime");
			m_FromVideoEndTime = info.GetDateTime("FromVideoEndTime");
			m_ToVideoEndTime = info.GetDateTime("ToVideoEndTime");
			m_strClassRecordCode = info.GetString("ClassRecordCode");
			// GetValue returns object, so the enum needs the cast back to CoBooleanType.
			m_IsFail = (CoBooleanType)info.GetValue("IsFail",typeof(CoBooleanType));
			m_strMakeMan = info.GetString("MakeMan");
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			m_strRemark = info.GetString("Remark");

			#endregion
		}
		/// <summary>
		/// Writes all nineteen fields with explicit types. These keys must stay in step with
		/// Deserialize and with data already saved under them.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			#region Not Load from Xml Serialize....
			info.AddValue("TempVideoresCode", m_strTempVideoresCode, typeof(string));
			info.AddValue("Title", m_strTitle, typeof(string));
			// The key keeps the property's spelling, so renaming the property without keeping this
			// string breaks reading of stored data.
			info.AddValue("VideoStratTime", m_VideoStratTime, typeof(DateTime));
			info.AddValue("FromVideoStratTime", m_FromVideoStratTime, typeof(DateTime));
			info.AddValue("ToVideoStratTime", m_ToVideoStratTime, typeof(DateTime));
			info.AddValue("VideoEndTime", m_VideoEndTime, typeof(DateTime));
			info.AddValue("FromVideoEndTime", m_FromVideoEndTime, typeof(DateTime));
			info.AddValue("ToVideoEndTime", m_ToVideoEndTime, typeof(DateTime));
			info.AddValue("ClassRecordCode", m_strClassRecordCode, typeof(string));
			info.AddValue("IsFail",m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan", m_strMakeMan, typeof(string));
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", m_strEditMan, typeof(string));
			info.AddValue("EditTime", m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
			info.AddValue("Remark", m_strRemark, typeof(string));

			#endregion
		}
		/// <summary>
		/// Reads strictly in the sequence XmlSerialize writes. XmlSerializer emits every string as
		/// &lt;string&gt; and every DateTime as &lt;dateTime&gt;. VideoStratTime through
		/// ToVideoEndTime are therefore six identical &lt;dateTime&gt; elements in a row, told
		/// apart only by position. Inserting or moving a line in one method but not the other
		/// shifts every later value into the wrong field.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			#region Load from Xml Serialize....
			#pragma warning disable
			// One variable is reused, and each step builds a serializer for the type of the field
			// it reads.
			System.Xml.Serialization.XmlSerializer serializer = null;
			#pragma warning restore
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strTempVideoresCode = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strTitle = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			// First of six consecutive <dateTime> elements: start time, its From and To, then end
			// time, its From and To.
			m_VideoStratTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromVideoStratTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToVideoStratTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_VideoEndTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromVideoEndTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToVideoEndTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strClassRecordCode = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			// The CoBooleanType element must come right after ClassRecordCode. If the reader is on
			// any other element, Deserialize throws InvalidOperationException.
			m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strMakeMan = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strEditMan = (string)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			// Remark is the last element read. Whatever follows in the stream belongs to the
			// caller.
			m_strRemark = (string)serializer.Deserialize(reader);

			#endregion
		}
		/// <summary>
		/// Writes the nineteen values back to back in exactly the order XmlDeserialize consumes
		/// them. Any added field needs the same slot in both methods.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			#region Not Load from Xml Serialize....
			#pragma warning disable
			System.Xml.Serialization.XmlSerializer serializer = null;
			#pragma warning restore
			// A fresh serializer per value, typed to match the field written next.
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTempVideoresCode);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTitle);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_VideoStratTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromVideoStratTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToVideoStratTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_VideoEndTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromVideoEndTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToVideoEndTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strClassRecordCode);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			// IsFail is written with the enum serializer, so it appears under an element named for
			// CoBooleanType rather than <string>.
			serializer.Serialize(writer, m_IsFail);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strMakeMan);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_MakeTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromMakeTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToMakeTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strEditMan);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_EditTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromEditTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToEditTime);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strRemark);

			#endregion
		}

		/// <summary>
		/// Returns a new record through the copy constructor, including all eight From/To values.
		/// Changes to the copy do not affect this instance.
		/// </summary>
		public override object Clone()
		{
			return new TBrResplaTempvideores (this);
		}
		
		#region JSON support codes
		/// <summary>
		/// Uses the same key names as Serialize. Hashtable keys are unordered, so only the names
		/// must match LoadFromJsonElement.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element,"TempVideoresCode", m_strTempVideoresCode);
			JsonSetString(element,"Title", m_strTitle);
			// Each time field, including every From/To bound, goes through the DateTime helper.
			JsonSetDateTime(element,"VideoStratTime", m_VideoStratTime);
			JsonSetDateTime(element,"FromVideoStratTime", m_FromVideoStratTime);
			JsonSetDateTime(element,"ToVideoStratTime", m_ToVideoStratTime);
			JsonSetDateTime(element,"VideoEndTime", m_VideoEndTime);
			JsonSetDateTime(element,"FromVideoEndTime", m_FromVideoEndTime);
			JsonSetDateTime(element,"ToVideoEndTime", m_ToVideoEndTime);
			JsonSetString(element,"ClassRecordCode", m_strClassRecordCode);
			// IsFail uses the CoBooleanType helper, so loading must use JsonGetBooleanType for the
			// same key.
			JsonSetBooleanType(element,"IsFail",m_IsFail);
			JsonSetString(element,"MakeMan", m_strMakeMan);
			JsonSetDateTime(element,"MakeTime", m_MakeTime);
			JsonSetDateTime(element,"FromMakeTime", m_FromMakeTime);
			JsonSetDateTime(element,"ToMakeTime", m_ToMakeTime);
			JsonSetString(element,"EditMan", m_strEditMan);
			JsonSetDateTime(element,"EditTime", m_EditTime);
			JsonSetDateTime(element,"FromEditTime", m_FromEditTime);
			JsonSetDateTime(element,"ToEditTime", m_ToEditTime);
			JsonSetString(element,"Remark", m_strRemark);
		}
		/// <summary>
		/// Assigns fields directly from the helpers, bypassing the trimming setters.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strTempVideoresCode=JsonGetString(element,"TempVideoresCode");
			m_strTitle=JsonGetString(element,"Title");
			// Reads the same six video time keys SaveToJsonElement wrote.
			m_VideoStratTime=JsonGetDateTime(element,"VideoStratTime");
			m_FromVideoStratTime=JsonGetDateTime(element,"FromVideoStratTime");
			m_ToVideoStratTime=JsonGetDateTime(element,"ToVideoStratTime");
			m_VideoEndTime=JsonGetDateTime(element,"VideoEndTime");
			m_FromVideoEndTime=JsonGetDateTime(element,"FromVideoEndTime");
			m_ToVideoEndTime=JsonGetDateTime(element,"ToVideoEndTime");
			m_strClassRecordCode=JsonGetString(element,"ClassRecordCode");
			m_IsFail=JsonGetBooleanType(element,"IsFail");
			m_strMakeMan=JsonGetString(element,"MakeMan");
			m_MakeTime=JsonGetDateTime(element,"MakeTime");
			m_FromMakeTime=JsonGetDateTime(element,"FromMakeTime");
			m_ToMakeTime=JsonGetDateTime(element,"ToMakeTime");
			m_strEditMan=JsonGetString(element,"EditMan");
			m_EditTime=JsonGetDateTime(element,"EditTime");
			m_FromEditTime=JsonGetDateTime(element,"FromEditTime");
			m_ToEditTime=JsonGetDateTime(element,"ToEditTime");
			// Remark is read last, though in a Hashtable the order of these reads has no effect.
			m_strRemark=JsonGetString(element,"Remark");
		}
		#endregion

	}
	#endregion
}
