/*
 * A serializable record, derived from TBoDatum, for one exercise entry: list and plan codes, an
 * integer ExerciseNum, a question code, an answer string, a CoBooleanType IsFail flag, the make
 * and edit account names and times, From/To DateTime pairs, and a remark. Its string setters trim
 * their input, while the copy constructor and every deserializer assign the fields directly. The
 * fifteen fields are written and read back in three formats: named SerializationInfo entries, an
 * XML element sequence that depends on position, and a Hashtable keyed by the property names.
 * Clone delegates to the copy constructor.
 */
using System;

using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.KnowLedgeExercisePlanlist
{
	/// <summary>
	/// TBrKnowLedgeExercisePlanlist类描述
	/// </summary>
	[Serializable]
	public class TBrKnowLedgeExercisePlanlist : TBoDatum
	{
		/// <summary>
		/// 练习表编号
		/// </summary>
		private string m_strExerciseListCode;
		/// <summary>
		/// 计划编号
		/// </summary>
		private string m_strExercisePlanCode;
		/// <summary>
		/// 练习次数
		/// </summary>
		private int m_nExerciseNum;
		/// <summary>
		/// 题目编号
		/// </summary>
		private string m_strQuestionCode;
		/// <summary>
		/// 作答
		/// </summary>
		private string m_strAnswer;
		/// <summary>
		/// 是否失效
		/// </summary>
		private CoBooleanType m_IsFail;
		/// <summary>
		/// 录入人账号
		/// </summary>
		private string m_strMakeMan;
		/// <summary>
		/// 录入时间
		/// </summary>
		private DateTime m_MakeTime;
		/// <summary>
		/// 录入时间起始值
		/// </summary>
		private DateTime m_FromMakeTime;
		/// <summary>
		/// 录入时间终止值
		/// </summary>
		private DateTime m_ToMakeTime;
		/// <summary>
		/// 编辑人账号
		/// </summary>
		private string m_strEditMan;
		/// <summary>
		/// 编辑时间
		/// </summary>
		private DateTime m_EditTime;
		/// <summary>
		/// 编辑时间起始值
		/// </summary>
		private DateTime m_FromEditTime;
		/// <summary>
		/// 编辑时间终止值
		/// </summary>
		private DateTime m_ToEditTime;
		/// <summary>
		/// 备注
		/// </summary>
		private string m_strRemark;

		#region 构造函数

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrKnowLedgeExercisePlanlist()
		{
			// Strings start empty, not null. The From/To fields are left at default(DateTime),
			// which is DateTime.MinValue, the same value MakeTime and EditTime get below.
			m_strExerciseListCode = string.Empty;
			m_strExercisePlanCode = string.Empty;
			// On a fresh record ExerciseNum reads -2147483648 rather than 0, so arithmetic on an
			// unset value misleads: adding 1 gives -2147483647.
			m_nExerciseNum = int.MinValue;
			m_strQuestionCode = string.Empty;
			m_strAnswer = string.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}
		/// <summary>
		/// 复制构造函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrKnowLedgeExercisePlanlist(TBrKnowLedgeExercisePlanlist reference)
		{
			// This constructor does not chain to the parameterless one. A null reference therefore
			// leaves CLR defaults: null strings, ExerciseNum 0 and IsFail at the enum's zero
			// value, instead of string.Empty, int.MinValue and CoBooleanType.Unknown.
			if(reference == null)
				return;
			
			// Values are taken through the source's getters and stored without the setters' Trim,
			// so untrimmed or null strings in the source pass through unchanged. Only this class's
			// fields are copied; the base part comes from TBoDatum's parameterless constructor.
			m_strExerciseListCode = reference.ExerciseListCode;
			m_strExercisePlanCode = reference.ExercisePlanCode;
			// ExerciseNum is copied as is, so a source still at int.MinValue yields a copy at
			// int.MinValue.
			m_nExerciseNum = reference.ExerciseNum;
			m_strQuestionCode = reference.QuestionCode;
			m_strAnswer = reference.Answer;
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
		/// 构造函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrKnowLedgeExercisePlanlist(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region 属性

		/// <summary>
		/// 练习表编号
		/// </summary>
		public string ExerciseListCode
		{
			get
			{
				return m_strExerciseListCode;
			}
			set
			{
				// Trim removes surrounding whitespace, so " L01 " is stored as "L01". Passing null
				// throws NullReferenceException. Every string setter in this class works the same
				// way.
				m_strExerciseListCode = value.Trim();
			}
		}		
		/// <summary>
		/// 计划编号
		/// </summary>
		public string ExercisePlanCode
		{
			get
			{
				return m_strExercisePlanCode;
			}
			set
			{
				m_strExercisePlanCode = value.Trim();
			}
		}		
		/// <summary>
		/// 练习次数
		/// </summary>
		public int ExerciseNum
		{
			get
			{
				return m_nExerciseNum;
			}
			set
			{
				// No range check is made: negative values and int.MinValue are stored as given.
				m_nExerciseNum = value;
			}
		}		
		/// <summary>
		/// 题目编号
		/// </summary>
		public string QuestionCode
		{
			get
			{
				return m_strQuestionCode;
			}
			set
			{
				m_strQuestionCode = value.Trim();
			}
		}		
		/// <summary>
		/// 作答
		/// </summary>
		public string Answer
		{
			get
			{
				return m_strAnswer;
			}
			set
			{
				// Answers are trimmed too, so " B " becomes "B". Spaces inside the answer, as in
				// "A B", are kept.
				m_strAnswer = value.Trim();
			}
		}		
		/// <summary>
		/// 是否失效
		/// </summary>
		public CoBooleanType IsFail
		{
			get
			{
				return m_IsFail;
			}
			set
			{
				// Any CoBooleanType value is stored without checking.
				m_IsFail = value;
			}
		}		
		/// <summary>
		/// 录入人账号
		/// </summary>
		public string MakeMan
		{
			get
			{
				return m_strMakeMan;
			}
			set
			{
				m_strMakeMan = value.Trim();
			}
		}		
		/// <summary>
		/// 录入时间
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
		/// 录入时间起始值
		/// </summary>
		public DateTime FromMakeTime
		{
			get
			{
				return m_FromMakeTime;
			}
			set
			{
				// Nothing compares FromMakeTime with ToMakeTime; either order is accepted.
				m_FromMakeTime = value;
			}
		}		
		/// <summary>
		/// 录入时间终止值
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
		/// 编辑人账号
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
		/// 编辑时间
		/// </summary>
		public DateTime EditTime
		{
			get
			{
				return m_EditTime;
			}
			set
			{
				m_EditTime = value;
			}
		}		
		/// <summary>
		/// 编辑时间起始值
		/// </summary>
		public DateTime FromEditTime
		{
			get
			{
				return m_FromEditTime;
			}
			set
			{
				// The edit-time bounds likewise accept any pair, including From later than To.
				m_FromEditTime = value;
			}
		}		
		/// <summary>
		/// 编辑时间终止值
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
				m_strRemark = value.Trim();
			}
		}
		

		#endregion

		#region implement protected method

		/// <summary>
		/// Deserialize
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Deserialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Key names must match those in Serialize. A missing key makes these getters throw
			// SerializationException. Strings are stored without trimming and may be null if null
			// was written.
			m_strExerciseListCode = info.GetString("ExerciseListCode");
			m_strExercisePlanCode = info.GetString("ExercisePlanCode");
			// ExerciseNum was written with typeof(int), so GetInt32 reads it back unchanged,
			// including int.MinValue.
			m_nExerciseNum = info.GetInt32("ExerciseNum");
			m_strQuestionCode = info.GetString("QuestionCode");
			m_strAnswer = info.GetString("Answer");
			// The enum has no typed getter in SerializationInfo, so it is fetched with GetValue
			// and cast.
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", (typeof(CoBooleanType)));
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
		/// Serialize
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Serialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Writes all fifteen fields under their property names. Reading matches by key, so the
			// order of these calls is free, but any new field must also be added to Deserialize,
			// both XML methods, both JSON methods and the copy constructor.
			info.AddValue("ExerciseListCode", m_strExerciseListCode, typeof(string));
			info.AddValue("ExercisePlanCode", m_strExercisePlanCode, typeof(string));
			info.AddValue("ExerciseNum", m_nExerciseNum, typeof(int));
			info.AddValue("QuestionCode", m_strQuestionCode, typeof(string));
			info.AddValue("Answer", m_strAnswer, typeof(string));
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
		/// <summary>
		/// XmlDeserialize
		/// </summary>
		/// <param name="reader"></param>
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			// Each serializer consumes the next element in the reader, and no field name is
			// stored, so this sequence must mirror XmlSerialize exactly. Swapping two string
			// reads, such as the list and plan codes, would exchange their values without any
			// error.
			System.Xml.Serialization.XmlSerializer serializerExerciseListCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strExerciseListCode = (string)serializerExerciseListCode.Deserialize(reader);

			System.Xml.Serialization.XmlSerializer serializerExercisePlanCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strExercisePlanCode = (string)serializerExercisePlanCode.Deserialize(reader);

			// ExerciseNum is the third element and the only int. If the order is off by one here,
			// an int is expected where a string element sits, and deserialization throws
			// InvalidOperationException.
			System.Xml.Serialization.XmlSerializer serializerExerciseNum = new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nExerciseNum = (int)serializerExerciseNum.Deserialize(reader);

			System.Xml.Serialization.XmlSerializer serializerQuestionCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strQuestionCode = (string)serializerQuestionCode.Deserialize(reader);

			System.Xml.Serialization.XmlSerializer serializerAnswer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strAnswer = (string)serializerAnswer.Deserialize(reader);

			System.Xml.Serialization.XmlSerializer serializerIsFail = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializerIsFail.Deserialize(reader);

			System.Xml.Serialization.XmlSerializer serializerMakeMan = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strMakeMan = (string)serializerMakeMan.Deserialize(reader);

			System.Xml.Serialization.XmlSerializer serializerMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)serializerMakeTime.Deserialize(reader);

			System.Xml.Serialization.XmlSerializer serializerFromMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)serializerFromMakeTime.Deserialize(reader);

			System.Xml.Serialization.XmlSerializer serializerToMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)serializerToMakeTime.Deserialize(reader);

			System.Xml.Serialization.XmlSerializer serializerEditMan = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strEditMan = (string)serializerEditMan.Deserialize(reader);

			System.Xml.Serialization.XmlSerializer serializerEditTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)serializerEditTime.Deserialize(reader);

			System.Xml.Serialization.XmlSerializer serializerFromEditTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)serializerFromEditTime.Deserialize(reader);

			System.Xml.Serialization.XmlSerializer serializerToEditTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)serializerToEditTime.Deserialize(reader);

			System.Xml.Serialization.XmlSerializer serializerRemark = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strRemark = (string)serializerRemark.Deserialize(reader);
		}
		/// <summary>
		/// XmlSerialize
		/// </summary>
		/// <param name="writer"></param>
		protected override void XmlSerialize(System.Xml.XmlWriter writer)
		{
			// Writes one element per field, in the order XmlDeserialize expects, with a separate
			// XmlSerializer for each field's type.
			System.Xml.Serialization.XmlSerializer serializerExerciseListCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializerExerciseListCode.Serialize(writer, m_strExerciseListCode);
			
			System.Xml.Serialization.XmlSerializer serializerExercisePlanCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializerExercisePlanCode.Serialize(writer, m_strExercisePlanCode);
			
			System.Xml.Serialization.XmlSerializer serializerExerciseNum = new System.Xml.Serialization.XmlSerializer(typeof(int));
			serializerExerciseNum.Serialize(writer, m_nExerciseNum);
			
			System.Xml.Serialization.XmlSerializer serializerQuestionCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializerQuestionCode.Serialize(writer, m_strQuestionCode);
			
			System.Xml.Serialization.XmlSerializer serializerAnswer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializerAnswer.Serialize(writer, m_strAnswer);
			
			System.Xml.Serialization.XmlSerializer serializerIsFail = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			serializerIsFail.Serialize(writer, m_IsFail);
			
			System.Xml.Serialization.XmlSerializer serializerMakeMan = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializerMakeMan.Serialize(writer, m_strMakeMan);
			
			System.Xml.Serialization.XmlSerializer serializerMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializerMakeTime.Serialize(writer, m_MakeTime);
			
			System.Xml.Serialization.XmlSerializer serializerFromMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializerFromMakeTime.Serialize(writer, m_FromMakeTime);
			
			System.Xml.Serialization.XmlSerializer serializerToMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializerToMakeTime.Serialize(writer, m_ToMakeTime);
			
			System.Xml.Serialization.XmlSerializer serializerEditMan = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializerEditMan.Serialize(writer, m_strEditMan);
			
			System.Xml.Serialization.XmlSerializer serializerEditTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializerEditTime.Serialize(writer, m_EditTime);
			
			System.Xml.Serialization.XmlSerializer serializerFromEditTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializerFromEditTime.Serialize(writer, m_FromEditTime);
			
			System.Xml.Serialization.XmlSerializer serializerToEditTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializerToEditTime.Serialize(writer, m_ToEditTime);
			
			System.Xml.Serialization.XmlSerializer serializerRemark = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializerRemark.Serialize(writer, m_strRemark);
		}

		#endregion

		#region Implement Interface ICloneable

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// The copy constructor supplies the clone's fields, so the clone matches this record
			// field for field, untrimmed strings and int.MinValue included.
			return new TBrKnowLedgeExercisePlanlist(this);
		}

		#endregion

		#region implement Save/Load from json object

		/// <summary>
		/// SaveToJsonElement
		/// </summary>
		/// <param name="element"></param>
		protected override void SaveToJsonElement(System.Collections.Hashtable element)
		{
			// Keys match those in Serialize. The encoding of each type is left to the base-class
			// JsonSet helpers.
			this.JsonSetString(element, "ExerciseListCode", m_strExerciseListCode);	
			this.JsonSetString(element, "ExercisePlanCode", m_strExercisePlanCode);	
			// ExerciseNum is written through JsonSetInteger whatever its value, so an unset record
			// writes int.MinValue.
			this.JsonSetInteger(element, "ExerciseNum", m_nExerciseNum);	
			this.JsonSetString(element, "QuestionCode", m_strQuestionCode);	
			this.JsonSetString(element, "Answer", m_strAnswer);	
			this.JsonSetBooleanType(element, "IsFail", m_IsFail);	
			this.JsonSetString(element, "MakeMan", m_strMakeMan);	
			this.JsonSetDateTime(element, "MakeTime", m_MakeTime);	
			this.JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);	
			this.JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);	
			this.JsonSetString(element, "EditMan", m_strEditMan);	
			this.JsonSetDateTime(element, "EditTime", m_EditTime);	
			this.JsonSetDateTime(element, "FromEditTime", m_FromEditTime);	
			this.JsonSetDateTime(element, "ToEditTime", m_ToEditTime);	
			this.JsonSetString(element, "Remark", m_strRemark);	
		}
		/// <summary>
		/// LoadFromJsonElement
		/// </summary>
		/// <param name="element"></param>
		protected override void LoadFromJsonElement(System.Collections.Hashtable element)
		{
			// Reads by key the values SaveToJsonElement wrote, so order does not matter. Fields
			// are assigned directly and strings are not trimmed. The result for a missing key is
			// whatever the JsonGet helpers return.
			m_strExerciseListCode = this.JsonGetString(element, "ExerciseListCode");
			m_strExercisePlanCode = this.JsonGetString(element, "ExercisePlanCode");
			m_nExerciseNum = this.JsonGetInteger(element, "ExerciseNum");
			m_strQuestionCode = this.JsonGetString(element, "QuestionCode");
			m_strAnswer = this.JsonGetString(element, "Answer");
			m_IsFail = this.JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = this.JsonGetString(element, "MakeMan");
			m_MakeTime = this.JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = this.JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = this.JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = this.JsonGetString(element, "EditMan");
			m_EditTime = this.JsonGetDateTime(element, "EditTime");
			m_FromEditTime = this.JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = this.JsonGetDateTime(element, "ToEditTime");
			m_strRemark = this.JsonGetString(element, "Remark");
		}

		#endregion
	}
}
