/*
 * Holds one exercise-class record of twenty fields: six code strings, an ExerciseDate, MakeTime
 * and EditTime each with a From/To pair beside it, a status, a fail flag, maker and editor names,
 * and a remark. It inherits from TBoDatum and overrides its hooks to move all twenty fields
 * through binary serialization, XML and a Hashtable used as a JSON element. Clone goes through the
 * copy constructor. The XML pair of methods is positional, so reads must follow the write order;
 * the binary and JSON paths match fields by key name instead.
 */
using System;
using System.Xml;
using System.Text;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.KnowLedgeExerciseClass
{
	[Serializable]
	public class TBrKnowLedgeExerciseClass : TBoDatum
	{
		/// <summary>
		/// String fields start as string.Empty in the parameterless constructor but stay null if
		/// the copy constructor gets a null reference.
		/// </summary>
		private string				m_strExerciseCode;
		private string				m_strExercisePlanCode;
		private string				m_strSchoolyearId;
		private string				m_strSchooltermid;
		private string				m_strGradeCode;
		private string				m_strClassCode;
		private DateTime			m_ExerciseDate;
		/// <summary>
		/// The parameterless constructor never assigns this or the other From/To fields, so they
		/// keep default(DateTime), which is the same value as DateTime.MinValue.
		/// </summary>
		private DateTime			m_FromExerciseDate;
		private DateTime			m_ToExerciseDate;
		/// <summary>
		/// Starts as CoEnumerateInteger.Unknown, so a fresh object can tell "not set" apart from a
		/// real status.
		/// </summary>
		private CoEnumerateInteger	m_ExerciseStatus;
		/// <summary>
		/// Uses CoBooleanType rather than bool so it can also hold Unknown, its starting value.
		/// </summary>
		private CoBooleanType		m_IsFail;
		private string				m_strMakeMan;
		private DateTime			m_MakeTime;
		private DateTime			m_FromMakeTime;
		private DateTime			m_ToMakeTime;
		private string				m_strEditMan;
		private DateTime			m_EditTime;
		private DateTime			m_FromEditTime;
		private DateTime			m_ToEditTime;
		private string				m_strRemark;
		
		/// <summary>
		/// Empty strings rather than null let callers read any string property without a null
		/// check. Unknown marks the status and fail flag as not set, and MinValue marks the dates
		/// as not set.
		/// </summary>
		public TBrKnowLedgeExerciseClass() : base()
		{
			this.m_strExerciseCode		=	string.Empty;
			this.m_strExercisePlanCode	=	string.Empty;
			this.m_strSchoolyearId		=	string.Empty;
			this.m_strSchooltermid		=	string.Empty;
			this.m_strGradeCode			=	string.Empty;
			this.m_strClassCode			=	string.Empty;
			this.m_ExerciseDate			=	DateTime.MinValue;
			this.m_ExerciseStatus		=	CoEnumerateInteger.Unknown;
			this.m_IsFail				=	CoBooleanType.Unknown;
			this.m_strMakeMan			=	string.Empty;
			this.m_MakeTime				=	DateTime.MinValue;
			this.m_strEditMan			=	string.Empty;
			this.m_EditTime				=	DateTime.MinValue;
			this.m_strRemark			=	string.Empty;
		}
		
		/// <summary>
		/// Reads each value through the public getters, so no Trim runs and the source's values are
		/// copied as they are. Strings are shared, which is harmless because they cannot change.
		/// Clone relies on this constructor.
		/// </summary>
		public TBrKnowLedgeExerciseClass(TBrKnowLedgeExerciseClass reference)
		{
			// With a null reference the object keeps its type defaults, not the values the
			// parameterless constructor sets: strings stay null, not empty.
			if(reference == null) return;
			
			this.m_strExerciseCode		=	reference.ExerciseCode;
			this.m_strExercisePlanCode	=	reference.ExercisePlanCode;
			this.m_strSchoolyearId		=	reference.SchoolyearId;
			this.m_strSchooltermid		=	reference.Schooltermid;
			this.m_strGradeCode			=	reference.GradeCode;
			this.m_strClassCode			=	reference.ClassCode;
			this.m_ExerciseDate			=	reference.ExerciseDate;
			this.m_FromExerciseDate		=	reference.FromExerciseDate;
			this.m_ToExerciseDate		=	reference.ToExerciseDate;
			this.m_ExerciseStatus		=	reference.ExerciseStatus;
			this.m_IsFail				=	reference.IsFail;
			this.m_strMakeMan			=	reference.MakeMan;
			this.m_MakeTime				=	reference.MakeTime;
			this.m_FromMakeTime			=	reference.FromMakeTime;
			this.m_ToMakeTime			=	reference.ToMakeTime;
			this.m_strEditMan			=	reference.EditMan;
			this.m_EditTime				=	reference.EditTime;
			this.m_FromEditTime			=	reference.FromEditTime;
			this.m_ToEditTime			=	reference.ToEditTime;
			this.m_strRemark			=	reference.Remark;
		}
		
		/// <summary>
		/// The body sets no fields itself; whatever this constructor restores comes only from the
		/// base constructor it calls with info and context.
		/// </summary>
		protected TBrKnowLedgeExerciseClass(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{		
		}

		#region	属性定义

		/// <summary>
		/// Every string setter in this region trims its input. Every DateTime, status and flag
		/// setter stores the value unchanged with no range check.
		/// </summary>
		public string ExerciseCode
		{
			get
			{
				return this.m_strExerciseCode;
			}
			set
			{
				// Trim strips leading and trailing whitespace, so " A01 " is stored as "A01".
				// Assigning null throws here because Trim is called on it.
				this.m_strExerciseCode = value.Trim();
			}
		}

		public string ExercisePlanCode
		{
			get
			{
				return this.m_strExercisePlanCode;
			}
			set
			{
				this.m_strExercisePlanCode = value.Trim();
			}
		}

		public string SchoolyearId
		{
			get
			{
				return this.m_strSchoolyearId;
			}
			set
			{
				this.m_strSchoolyearId = value.Trim();
			}
		}

		public string Schooltermid
		{
			get
			{
				return this.m_strSchooltermid;
			}
			set
			{
				this.m_strSchooltermid = value.Trim();
			}
		}

		public string GradeCode
		{
			get
			{
				return this.m_strGradeCode;
			}
			set
			{
				this.m_strGradeCode = value.Trim();
			}
		}

		public string ClassCode
		{
			get
			{
				return this.m_strClassCode;
			}
			set
			{
				this.m_strClassCode = value.Trim();
			}
		}

		/// <summary>
		/// MinValue here means the date was never set, as the parameterless constructor leaves it.
		/// </summary>
		public DateTime ExerciseDate
		{
			get
			{
				return this.m_ExerciseDate;
			}
			set
			{
				this.m_ExerciseDate = value;
			}
		}

		/// <summary>
		/// Paired with ToExerciseDate. Both are stored and serialized like ExerciseDate, and
		/// nothing in this class compares them or checks that From is not after To.
		/// </summary>
		public DateTime FromExerciseDate
		{
			get
			{
				return this.m_FromExerciseDate;
			}
			set
			{
				this.m_FromExerciseDate = value;
			}
		}

		public DateTime ToExerciseDate
		{
			get
			{
				return this.m_ToExerciseDate;
			}
			set
			{
				this.m_ToExerciseDate = value;
			}
		}

		public CoEnumerateInteger ExerciseStatus
		{
			get
			{
				return this.m_ExerciseStatus;
			}
			set
			{
				this.m_ExerciseStatus = value;
			}
		}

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
		#endregion


		/// <summary>
		/// Reads each field by the same key name Serialize writes, so a renamed key on one side
		/// only breaks the round trip. Values go straight into the fields, bypassing the setters,
		/// so strings arrive untrimmed and may be null.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			this.m_strExerciseCode		=	(string)info.GetString("ExerciseCode");
			this.m_strExercisePlanCode	=	(string)info.GetString("ExercisePlanCode");
			this.m_strSchoolyearId		=	(string)info.GetString("SchoolyearId");
			this.m_strSchooltermid		=	(string)info.GetString("Schooltermid");
			this.m_strGradeCode			=	(string)info.GetString("GradeCode");
			this.m_strClassCode			=	(string)info.GetString("ClassCode");
			this.m_ExerciseDate			=	(DateTime)info.GetDateTime("ExerciseDate");
			this.m_FromExerciseDate		=	(DateTime)info.GetDateTime("FromExerciseDate");
			this.m_ToExerciseDate		=	(DateTime)info.GetDateTime("ToExerciseDate");
			// The status and the fail flag are stored as objects of their own types, so GetValue
			// with an explicit Type is used in place of a typed getter.
			this.m_ExerciseStatus		=	(CoEnumerateInteger)info.GetValue("ExerciseStatus",typeof(CoEnumerateInteger));
			this.m_IsFail				=	(CoBooleanType)info.GetValue("IsFail",typeof(CoBooleanType));
			this.m_strMakeMan			=	(string)info.GetString("MakeMan");
			this.m_MakeTime				=	(DateTime)info.GetDateTime("MakeTime");
			this.m_FromMakeTime			=	(DateTime)info.GetDateTime("FromMakeTime");
			this.m_ToMakeTime			=	(DateTime)info.GetDateTime("ToMakeTime");
			this.m_strEditMan			=	(string)info.GetString("EditMan");
			this.m_EditTime				=	(DateTime)info.GetDateTime("EditTime");
			this.m_FromEditTime			=	(DateTime)info.GetDateTime("FromEditTime");
			this.m_ToEditTime			=	(DateTime)info.GetDateTime("ToEditTime");
			this.m_strRemark			=	(string)info.GetString("Remark");
		}

		/// <summary>
		/// Writes all twenty fields under keys named after the public properties. Any field added
		/// to the class needs a matching AddValue here and a matching read in Deserialize.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("ExerciseCode",this.m_strExerciseCode,typeof(string));
			info.AddValue("ExercisePlanCode",this.m_strExercisePlanCode,typeof(string));
			info.AddValue("SchoolyearId",this.m_strSchoolyearId,typeof(string));
			info.AddValue("Schooltermid",this.m_strSchooltermid,typeof(string));
			info.AddValue("GradeCode",this.m_strGradeCode,typeof(string));
			info.AddValue("ClassCode",this.m_strClassCode,typeof(string));
			info.AddValue("ExerciseDate",this.m_ExerciseDate,typeof(DateTime));
			info.AddValue("FromExerciseDate",this.m_FromExerciseDate,typeof(DateTime));
			info.AddValue("ToExerciseDate",this.m_ToExerciseDate,typeof(DateTime));
			// Stored with the declared type so Deserialize can ask for the same type with
			// GetValue.
			info.AddValue("ExerciseStatus",this.m_ExerciseStatus,typeof(CoEnumerateInteger));
			info.AddValue("IsFail",this.m_IsFail,typeof(CoBooleanType));
			info.AddValue("MakeMan",this.m_strMakeMan,typeof(string));
			info.AddValue("MakeTime",this.m_MakeTime,typeof(DateTime));
			info.AddValue("FromMakeTime",this.m_FromMakeTime,typeof(DateTime));
			info.AddValue("ToMakeTime",this.m_ToMakeTime,typeof(DateTime));
			info.AddValue("EditMan",this.m_strEditMan,typeof(string));
			info.AddValue("EditTime",this.m_EditTime,typeof(DateTime));
			info.AddValue("FromEditTime",this.m_FromEditTime,typeof(DateTime));
			info.AddValue("ToEditTime",this.m_ToEditTime,typeof(DateTime));
			info.AddValue("Remark",this.m_strRemark,typeof(string));
		}

		/// <summary>
		/// The XML carries no field names of its own: each call deserializes the next element the
		/// reader is on. Fields must therefore be read in exactly the order XmlSerialize writes
		/// them. Swapping two string lines would silently put, say, the grade code into the class
		/// code field, and swapping a string and a DateTime line would fail to parse.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer instance01 = null;
			// A separate XmlSerializer is built for each value's type: string, DateTime,
			// CoEnumerateInteger or CoBooleanType. Each one reads a single root element of that
			// type.
			instance01 = new XmlSerializer(typeof(string));
			this.m_strExerciseCode		=	(string)instance01.Deserialize(reader);
			instance01 = new XmlSerializer(typeof(string));
			this.m_strExercisePlanCode	=	(string)instance01.Deserialize(reader);
			instance01 = new XmlSerializer(typeof(string));
			this.m_strSchoolyearId		=	(string)instance01.Deserialize(reader);
			instance01 = new XmlSerializer(typeof(string));
			this.m_strSchooltermid		=	(string)instance01.Deserialize(reader);
			instance01 = new XmlSerializer(typeof(string));
			this.m_strGradeCode			=	(string)instance01.Deserialize(reader);
			instance01 = new XmlSerializer(typeof(string));
			this.m_strClassCode			=	(string)instance01.Deserialize(reader);
			// The first DateTime comes seventh, after the six strings, which matches the order in
			// XmlSerialize.
			instance01 = new XmlSerializer(typeof(DateTime));
			this.m_ExerciseDate			=	(DateTime)instance01.Deserialize(reader);
			instance01 = new XmlSerializer(typeof(DateTime));
			this.m_FromExerciseDate		=	(DateTime)instance01.Deserialize(reader);
			instance01 = new XmlSerializer(typeof(DateTime));
			this.m_ToExerciseDate		=	(DateTime)instance01.Deserialize(reader);
			instance01 = new XmlSerializer(typeof(CoEnumerateInteger));
			this.m_ExerciseStatus		=	(CoEnumerateInteger)instance01.Deserialize(reader);
			instance01 = new XmlSerializer(typeof(CoBooleanType));
			this.m_IsFail				=	(CoBooleanType)instance01.Deserialize(reader);
			instance01 = new XmlSerializer(typeof(string));
			this.m_strMakeMan			=	(string)instance01.Deserialize(reader);
			instance01 = new XmlSerializer(typeof(DateTime));
			this.m_MakeTime				=	(DateTime)instance01.Deserialize(reader);
			instance01 = new XmlSerializer(typeof(DateTime));
			this.m_FromMakeTime			=	(DateTime)instance01.Deserialize(reader);
			instance01 = new XmlSerializer(typeof(DateTime));
			this.m_ToMakeTime			=	(DateTime)instance01.Deserialize(reader);
			instance01 = new XmlSerializer(typeof(string));
			this.m_strEditMan			=	(string)instance01.Deserialize(reader);
			instance01 = new XmlSerializer(typeof(DateTime));
			this.m_EditTime				=	(DateTime)instance01.Deserialize(reader);
			instance01 = new XmlSerializer(typeof(DateTime));
			this.m_FromEditTime			=	(DateTime)instance01.Deserialize(reader);
			instance01 = new XmlSerializer(typeof(DateTime));
			this.m_ToEditTime			=	(DateTime)instance01.Deserialize(reader);
			instance01 = new XmlSerializer(typeof(string));
			this.m_strRemark			=	(string)instance01.Deserialize(reader);
		}

		/// <summary>
		/// Emits one element per field in declaration order, from ExerciseCode through Remark,
		/// which XmlDeserialize reads back positionally. Inserting a field means adding it at the
		/// same position in both methods.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer instance01 = null;
			instance01 = new XmlSerializer(typeof(string));
			instance01.Serialize(writer,this.m_strExerciseCode);
			instance01 = new XmlSerializer(typeof(string));
			instance01.Serialize(writer,this.m_strExercisePlanCode);
			instance01 = new XmlSerializer(typeof(string));
			instance01.Serialize(writer,this.m_strSchoolyearId);
			instance01 = new XmlSerializer(typeof(string));
			instance01.Serialize(writer,this.m_strSchooltermid);
			instance01 = new XmlSerializer(typeof(string));
			instance01.Serialize(writer,this.m_strGradeCode);
			instance01 = new XmlSerializer(typeof(string));
			instance01.Serialize(writer,this.m_strClassCode);
			// DateTime.MinValue from an unset date is written like any other date, so unset dates
			// survive the round trip.
			instance01 = new XmlSerializer(typeof(DateTime));
			instance01.Serialize(writer,this.m_ExerciseDate);
			instance01 = new XmlSerializer(typeof(DateTime));
			instance01.Serialize(writer,this.m_FromExerciseDate);
			instance01 = new XmlSerializer(typeof(DateTime));
			instance01.Serialize(writer,this.m_ToExerciseDate);
			instance01 = new XmlSerializer(typeof(CoEnumerateInteger));
			instance01.Serialize(writer,this.m_ExerciseStatus);
			instance01 = new XmlSerializer(typeof(CoBooleanType));
			instance01.Serialize(writer,this.m_IsFail);
			instance01 = new XmlSerializer(typeof(string));
			instance01.Serialize(writer,this.m_strMakeMan);
			instance01 = new XmlSerializer(typeof(DateTime));
			instance01.Serialize(writer,this.m_MakeTime);
			instance01 = new XmlSerializer(typeof(DateTime));
			instance01.Serialize(writer,this.m_FromMakeTime);
			instance01 = new XmlSerializer(typeof(DateTime));
			instance01.Serialize(writer,this.m_ToMakeTime);
			instance01 = new XmlSerializer(typeof(string));
			instance01.Serialize(writer,this.m_strEditMan);
			instance01 = new XmlSerializer(typeof(DateTime));
			instance01.Serialize(writer,this.m_EditTime);
			instance01 = new XmlSerializer(typeof(DateTime));
			instance01.Serialize(writer,this.m_FromEditTime);
			instance01 = new XmlSerializer(typeof(DateTime));
			instance01.Serialize(writer,this.m_ToEditTime);
			instance01 = new XmlSerializer(typeof(string));
			instance01.Serialize(writer,this.m_strRemark);
		}

		/// <summary>
		/// Returns a new object built by the copy constructor, so later changes to the clone's
		/// fields do not reach this object.
		/// </summary>
		public override object Clone()
		{
			return new TBrKnowLedgeExerciseClass(this);
		}
		
		/// <summary>
		/// Puts each field into the Hashtable under its property name, using the base class's
		/// helper for that field's type. The helper for a DateTime, a status or a flag may format
		/// it differently from a plain string.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			this.JsonSetString(element,"ExerciseCode",this.m_strExerciseCode);
			this.JsonSetString(element,"ExercisePlanCode",this.m_strExercisePlanCode);
			this.JsonSetString(element,"SchoolyearId",this.m_strSchoolyearId);
			this.JsonSetString(element,"Schooltermid",this.m_strSchooltermid);
			this.JsonSetString(element,"GradeCode",this.m_strGradeCode);
			this.JsonSetString(element,"ClassCode",this.m_strClassCode);
			this.JsonSetDateTime(element,"ExerciseDate",this.m_ExerciseDate);
			this.JsonSetDateTime(element,"FromExerciseDate",this.m_FromExerciseDate);
			this.JsonSetDateTime(element,"ToExerciseDate",this.m_ToExerciseDate);
			// The status and fail flag go through their own helpers, not JsonSetString, so their
			// encoding is decided in the base class.
			this.JsonSetEnumerateInteger(element,"ExerciseStatus",this.m_ExerciseStatus);
			this.JsonSetBooleanType(element,"IsFail",this.m_IsFail);
			this.JsonSetString(element,"MakeMan",this.m_strMakeMan);
			this.JsonSetDateTime(element,"MakeTime",this.m_MakeTime);
			this.JsonSetDateTime(element,"FromMakeTime",this.m_FromMakeTime);
			this.JsonSetDateTime(element,"ToMakeTime",this.m_ToMakeTime);
			this.JsonSetString(element,"EditMan",this.m_strEditMan);
			this.JsonSetDateTime(element,"EditTime",this.m_EditTime);
			this.JsonSetDateTime(element,"FromEditTime",this.m_FromEditTime);
			this.JsonSetDateTime(element,"ToEditTime",this.m_ToEditTime);
			this.JsonSetString(element,"Remark",this.m_strRemark);
		}
		
		/// <summary>
		/// Reads each key written by SaveToJsonElement with the helper of the same type. Like the
		/// other load paths it writes the fields directly, so the setters' Trim does not apply to
		/// strings loaded here.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			this.m_strExerciseCode		= this.JsonGetString(element,"ExerciseCode");
			this.m_strExercisePlanCode	= this.JsonGetString(element,"ExercisePlanCode");
			this.m_strSchoolyearId		= this.JsonGetString(element,"SchoolyearId");
			this.m_strSchooltermid		= this.JsonGetString(element,"Schooltermid");
			this.m_strGradeCode			= this.JsonGetString(element,"GradeCode");
			this.m_strClassCode			= this.JsonGetString(element,"ClassCode");
			this.m_ExerciseDate			= this.JsonGetDateTime(element,"ExerciseDate");
			this.m_FromExerciseDate		= this.JsonGetDateTime(element,"FromExerciseDate");
			this.m_ToExerciseDate		= this.JsonGetDateTime(element,"ToExerciseDate");
			// Must stay paired with JsonSetEnumerateInteger above; reading it with another helper
			// would take the stored value in a different form.
			this.m_ExerciseStatus		= this.JsonGetEnumerateInteger(element,"ExerciseStatus");
			this.m_IsFail				= this.JsonGetBooleanType(element,"IsFail");
			this.m_strMakeMan			= this.JsonGetString(element,"MakeMan");
			this.m_MakeTime				= this.JsonGetDateTime(element,"MakeTime");
			this.m_FromMakeTime			= this.JsonGetDateTime(element,"FromMakeTime");
			this.m_ToMakeTime			= this.JsonGetDateTime(element,"ToMakeTime");
			this.m_strEditMan			= this.JsonGetString(element,"EditMan");
			this.m_EditTime				= this.JsonGetDateTime(element,"EditTime");
			this.m_FromEditTime			= this.JsonGetDateTime(element,"FromEditTime");
			this.m_ToEditTime			= this.JsonGetDateTime(element,"ToEditTime");
			this.m_strRemark			= this.JsonGetString(element,"Remark");
		}
	}
}
