/*
 * Holds one exam-comment record as a serializable TBoDatum: three text fields, a CoBooleanType
 * flag, three audit fields and a DateTime for each of use, make and edit time, each paired with
 * From/To DateTime values. Every field passes through four parallel routes: binary
 * SerializationInfo by key name, XML as a positional run of values, a JSON Hashtable through base
 * helpers, and the copy constructor used by Clone. Keys must match between each save and load
 * pair, and the two XML methods must keep the same field order. String setters trim, but the load
 * routes assign fields directly and so keep stored whitespace.
 */
using System;
using System.Xml;
using System.Xml.Serialization;


using System.Collections;
using System.Security.Permissions;
using System.Runtime.Serialization;
using Newtonsoft.Json.Linq;
using Json = Newtonsoft.Json.JsonConvert;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.OnlexaExamComments
{
	#region TBrOnlexaExamComments
	///<summary>
	/// Business Rule - TBrOnlexaExamComments
	///</summary>
	[Serializable]
	public class TBrOnlexaExamComments : TBoDatum
    {
		/// <summary>
		/// Starts every string as empty and every date as DateTime.MinValue; the six From/To dates
		/// are not assigned but keep default(DateTime), which is also DateTime.MinValue, so all
		/// nine dates start equal.
		/// </summary>
		public TBrOnlexaExamComments()
		{
			this.m_strCommentsID = String.Empty;
			this.m_strTeacherCode = String.Empty;
			this.m_strComments = String.Empty;
			this.m_UseTime = DateTime.MinValue;
			// The flag starts as the CoBooleanType value cast from -1, not the type's default;
			// code that tests IsFail on a new record sees this value.
			this.m_IsFail = ((CoBooleanType)(-1));
			this.m_strMakeMan = String.Empty;
			this.m_MakeTime = DateTime.MinValue;
			this.m_strEditMan = String.Empty;
			this.m_EditTime = DateTime.MinValue;
			this.m_strRemark = String.Empty;

		}

		/// <summary>
		/// Builds a field-by-field copy and does not chain to the parameterless constructor.
		/// </summary>
		public TBrOnlexaExamComments(TBrOnlexaExamComments reference)
		{
			// With a null reference nothing is copied, so the strings stay null rather than empty
			// and IsFail keeps its type default instead of the -1 value.
			if (reference == null)
				return;

				// Values are read through the getters, which return the stored fields unchanged,
				// so no second trim happens; unlike the parameterless constructor, the From/To
				// dates are copied too.
				this.m_strCommentsID = reference.CommentsID;
				this.m_strTeacherCode = reference.TeacherCode;
				this.m_strComments = reference.Comments;
				this.m_UseTime = reference.UseTime;
				this.m_FromUseTime = reference.FromUseTime;
				this.m_ToUseTime = reference.ToUseTime;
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
		/// Passes straight to the base constructor and sets no fields in this body.
		/// </summary>
		protected TBrOnlexaExamComments(SerializationInfo info, StreamingContext context) : base(info, context) { }

			private string m_strCommentsID;
			public string CommentsID
			{
				get {return m_strCommentsID;}
				// Assignment strips leading and trailing whitespace, so " T01 " is stored as
				// "T01"; a null value throws NullReferenceException because Trim is called on it.
				// The other string setters below keep the same rule.
				set { m_strCommentsID = value.Trim();}
			}

			private string m_strTeacherCode;
			public string TeacherCode
			{
				get {return m_strTeacherCode;}
				set { m_strTeacherCode = value.Trim();}
			}

			private string m_strComments;
			public string Comments
			{
				get {return m_strComments;}
				set { m_strComments = value.Trim();}
			}

			private DateTime m_UseTime;
			public DateTime UseTime
			{
				get {return m_UseTime;}
				set {m_UseTime = value;}
			}

			/// <summary>
			/// The From/To setters store any value with no check that From is not later than To or
			/// that either relates to UseTime.
			/// </summary>
			private DateTime m_FromUseTime;
			public DateTime FromUseTime
			{
				get {return m_FromUseTime;}
				set {m_FromUseTime = value;}
			}

			private DateTime m_ToUseTime;
			public DateTime ToUseTime
			{
				get {return m_ToUseTime;}
				set {m_ToUseTime = value;}
			}

			/// <summary>
			/// Stored as given, with no range check on the value.
			/// </summary>
			private CoBooleanType m_IsFail;
			public CoBooleanType IsFail
			{
				get {return m_IsFail;}
				set {m_IsFail = value;}
			}

			private string m_strMakeMan;
			public string MakeMan
			{
				get {return m_strMakeMan;}
				set { m_strMakeMan = value.Trim();}
			}

			private DateTime m_MakeTime;
			public DateTime MakeTime
			{
				get {return m_MakeTime;}
				set {m_MakeTime = value;}
			}

			private DateTime m_FromMakeTime;
			public DateTime FromMakeTime
			{
				get {return m_FromMakeTime;}
				set {m_FromMakeTime = value;}
			}

			private DateTime m_ToMakeTime;
			public DateTime ToMakeTime
			{
				get {return m_ToMakeTime;}
				set {m_ToMakeTime = value;}
			}

			private string m_strEditMan;
			public string EditMan
			{
				get {return m_strEditMan;}
				set { m_strEditMan = value.Trim();}
			}

			private DateTime m_EditTime;
			public DateTime EditTime
			{
				get {return m_EditTime;}
				set {m_EditTime = value;}
			}

			private DateTime m_FromEditTime;
			public DateTime FromEditTime
			{
				get {return m_FromEditTime;}
				set {m_FromEditTime = value;}
			}

			private DateTime m_ToEditTime;
			public DateTime ToEditTime
			{
				get {return m_ToEditTime;}
				set {m_ToEditTime = value;}
			}

			private string m_strRemark;
			public string Remark
			{
				get {return m_strRemark;}
				set { m_strRemark = value.Trim();}
			}

		/// <summary>
		/// Values are looked up by key, so their order here does not matter, but each key must
		/// match the one Serialize writes; a missing key makes SerializationInfo throw
		/// SerializationException.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			this.m_strCommentsID = info.GetString("CommentsID");
			this.m_strTeacherCode = info.GetString("TeacherCode");
			this.m_strComments = info.GetString("Comments");
			this.m_UseTime = info.GetDateTime("UseTime");
			this.m_FromUseTime = info.GetDateTime("FromUseTime");
			this.m_ToUseTime = info.GetDateTime("ToUseTime");
			// The flag is read through GetValue with its declared type and cast back, since
			// SerializationInfo has no typed getter for it.
			this.m_IsFail=(CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			this.m_strMakeMan = info.GetString("MakeMan");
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
		/// Writes all 16 fields with explicit declared types; renaming a key here without the same
		/// change in Deserialize breaks reading of stored data.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("CommentsID",this.m_strCommentsID, typeof(String));
			info.AddValue("TeacherCode",this.m_strTeacherCode, typeof(String));
			info.AddValue("Comments",this.m_strComments, typeof(String));
			info.AddValue("UseTime",this.m_UseTime, typeof(DateTime));
			info.AddValue("FromUseTime",this.m_FromUseTime, typeof(DateTime));
			info.AddValue("ToUseTime",this.m_ToUseTime, typeof(DateTime));
			info.AddValue("IsFail",this.m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan",this.m_strMakeMan, typeof(String));
			info.AddValue("MakeTime",this.m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime",this.m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime",this.m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan",this.m_strEditMan, typeof(String));
			info.AddValue("EditTime",this.m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime",this.m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime",this.m_ToEditTime, typeof(DateTime));
			info.AddValue("Remark",this.m_strRemark, typeof(String));

		} 

		/// <summary>
		/// Reads 16 values in sequence from the reader's current position with no field names in
		/// the stream, so this order must mirror XmlSerialize exactly; a new field has to go in the
		/// same position in both methods.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer ser;
			// A fresh XmlSerializer is made for each value because its type sets which element it
			// expects; reading a string where the stream holds a dateTime element throws
			// InvalidOperationException.
			ser = new XmlSerializer(typeof(String));
			this.m_strCommentsID = (String)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(String));
			this.m_strTeacherCode = (String)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(String));
			this.m_strComments = (String)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime));
			this.m_UseTime = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime));
			this.m_FromUseTime = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime));
			this.m_ToUseTime = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(CoBooleanType));
			this.m_IsFail = (CoBooleanType)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(String));
			this.m_strMakeMan = (String)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime));
			this.m_MakeTime = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime));
			this.m_FromMakeTime = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime));
			this.m_ToMakeTime = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(String));
			this.m_strEditMan = (String)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime));
			this.m_EditTime = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime));
			this.m_FromEditTime = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime));
			this.m_ToEditTime = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(String));
			this.m_strRemark = (String)ser.Deserialize(reader);

		} 

		/// <summary>
		/// Emits each field as its own sibling element with no enclosing wrapper, in the fixed
		/// order XmlDeserialize consumes.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer ser;
			ser = new XmlSerializer(typeof(String));
			ser.Serialize(writer, this.m_strCommentsID);
			ser = new XmlSerializer(typeof(String));
			ser.Serialize(writer, this.m_strTeacherCode);
			ser = new XmlSerializer(typeof(String));
			ser.Serialize(writer, this.m_strComments);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize(writer, this.m_UseTime);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize(writer, this.m_FromUseTime);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize(writer, this.m_ToUseTime);
			ser = new XmlSerializer(typeof(CoBooleanType));
			ser.Serialize(writer, this.m_IsFail);
			ser = new XmlSerializer(typeof(String));
			ser.Serialize(writer, this.m_strMakeMan);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize(writer, this.m_MakeTime);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize(writer, this.m_FromMakeTime);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize(writer, this.m_ToMakeTime);
			ser = new XmlSerializer(typeof(String));
			ser.Serialize(writer, this.m_strEditMan);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize(writer, this.m_EditTime);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize(writer, this.m_FromEditTime);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize(writer, this.m_ToEditTime);
			ser = new XmlSerializer(typeof(String));
			ser.Serialize(writer, this.m_strRemark);

		} 

		/// <summary>
		/// Returns a copy made by the copy constructor; strings are shared, which is harmless
		/// because .NET strings are immutable.
		/// </summary>
		public override Object Clone()
		{
			return new TBrOnlexaExamComments(this);
		}
		
		/// <summary>
		/// Fills the Hashtable under the same key names the binary route uses, each through the
		/// base helper matched to the field's type.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			this.JsonSetString(element, "CommentsID", this.m_strCommentsID);
			this.JsonSetString(element, "TeacherCode", this.m_strTeacherCode);
			this.JsonSetString(element, "Comments", this.m_strComments);
			this.JsonSetDateTime(element, "UseTime", this.m_UseTime);
			this.JsonSetDateTime(element, "FromUseTime", this.m_FromUseTime);
			this.JsonSetDateTime(element, "ToUseTime", this.m_ToUseTime);
			this.JsonSetBooleanType(element, "IsFail", this.m_IsFail);
			this.JsonSetString(element, "MakeMan", this.m_strMakeMan);
			this.JsonSetDateTime(element, "MakeTime", this.m_MakeTime);
			this.JsonSetDateTime(element, "FromMakeTime", this.m_FromMakeTime);
			this.JsonSetDateTime(element, "ToMakeTime", this.m_ToMakeTime);
			this.JsonSetString(element, "EditMan", this.m_strEditMan);
			this.JsonSetDateTime(element, "EditTime", this.m_EditTime);
			this.JsonSetDateTime(element, "FromEditTime", this.m_FromEditTime);
			this.JsonSetDateTime(element, "ToEditTime", this.m_ToEditTime);
			this.JsonSetString(element, "Remark", this.m_strRemark);

		}  

		/// <summary>
		/// Fields are assigned directly rather than through the trimming setters, so whitespace in
		/// the stored JSON is kept; Deserialize and XmlDeserialize behave the same way.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			this.m_strCommentsID = this.JsonGetString(element, "CommentsID");
			this.m_strTeacherCode = this.JsonGetString(element, "TeacherCode");
			this.m_strComments = this.JsonGetString(element, "Comments");
			this.m_UseTime = this.JsonGetDateTime(element, "UseTime");
			this.m_FromUseTime = this.JsonGetDateTime(element, "FromUseTime");
			this.m_ToUseTime = this.JsonGetDateTime(element, "ToUseTime");
            // The flag comes back through the CoBooleanType helper, mirroring JsonSetBooleanType
            // in SaveToJsonElement.
            this.m_IsFail = this.JsonGetBooleanType(element, "IsFail");
			this.m_strMakeMan = this.JsonGetString(element, "MakeMan");
			this.m_MakeTime = this.JsonGetDateTime(element, "MakeTime");
			this.m_FromMakeTime = this.JsonGetDateTime(element, "FromMakeTime");
			this.m_ToMakeTime = this.JsonGetDateTime(element, "ToMakeTime");
			this.m_strEditMan = this.JsonGetString(element, "EditMan");
			this.m_EditTime = this.JsonGetDateTime(element, "EditTime");
			this.m_FromEditTime = this.JsonGetDateTime(element, "FromEditTime");
			this.m_ToEditTime = this.JsonGetDateTime(element, "ToEditTime");
			// Remark is the last value loaded; a field added to SaveToJsonElement needs a matching
			// load line with the same key here.
			this.m_strRemark = this.JsonGetString(element, "Remark");

		}
    }
	#endregion //TBrOnlexaExamComments
}
