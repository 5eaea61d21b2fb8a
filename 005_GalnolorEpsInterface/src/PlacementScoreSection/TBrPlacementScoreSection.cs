/*
 * Holds one score-section record and converts it to and from three stored forms. The record has a
 * code, name and display order, start and end scores each with a from/to pair, and a fail flag. It
 * also has creator and editor names and times, each with a from/to pair, and a remark. The default
 * constructor seeds every field with a sentinel; the copy constructor and Clone duplicate all 19
 * fields; four pairs of overrides write and read those same fields for runtime serialization, XML
 * and a Hashtable-based JSON element. The setters trim strings, but every reader here assigns the
 * private fields directly, and the XML pair matches values by position only.
 */
#region using

using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Text;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

#endregion

namespace Galnolor.EpsInterface.PlacementScoreSection
{
	/// <summary>
	/// The attribute, together with the protected constructor taking SerializationInfo and
	/// StreamingContext, follows the standard .NET pattern that lets the runtime formatter rebuild
	/// instances of this type.
	/// </summary>
	[Serializable]
	public class TBrPlacementScoreSection : TBoDatum
	{
		private string m_strSectionCode;	//分数段代号
		private string m_strSectionName;	//分数段名称
		private int m_nShowOrder;	//次序号
		private decimal m_decStartScore;	//起始分数
		private decimal m_decFromStartScore;	//起始分数范围从
		private decimal m_decToStartScore;	//起始分数范围至
		private decimal m_decEndScore;	//结束分数
		private decimal m_decFromEndScore;	//结束分数范围从
		private decimal m_decToEndScore;	//结束分数范围至
		private CoBooleanType m_IsFail;	//取别是否为不及格段
		private string m_strMakeMan;	//制单人
		private DateTime m_MakeTime;	//制单时间
		/// <summary>
		/// The four time-range fields (these two and FromEditTime/ToEditTime) are not assigned in
		/// the default constructor. They keep default(DateTime), which is the same value as
		/// DateTime.MinValue, so all dates on a new object still equal DateTime.MinValue.
		/// </summary>
		private DateTime m_FromMakeTime;	//制单时间从
		private DateTime m_ToMakeTime;	//制单时间至
		private string m_strEditMan;	//修改人
		private DateTime m_EditTime;	//修改时间
		private DateTime m_FromEditTime;	//修改时间从
		private DateTime m_ToEditTime;	//修改时间至
		private string m_strRemark;	//备注

		#region 构造函数

		/// <summary>
		/// Seeds each field with a sentinel rather than leaving language defaults. Strings become
		/// empty, numbers and dates take their type's MinValue, and the fail flag takes
		/// CoBooleanType.Unknown. An unassigned score therefore stays distinguishable from a real
		/// score of 0.
		/// </summary>
		public TBrPlacementScoreSection()
		{
			m_strSectionCode = string.Empty;	//分数段代号
			m_strSectionName = string.Empty;	//分数段名称
			// A fresh object therefore reports ShowOrder as -2147483648 and StartScore as
			// decimal.MinValue (about -7.9e28), not 0.
			m_nShowOrder = int.MinValue;	//次序号
			m_decStartScore = decimal.MinValue;	//起始分数
			m_decFromStartScore = decimal.MinValue;	//起始分数范围从
			m_decToStartScore = decimal.MinValue;	//起始分数范围至
			m_decEndScore = decimal.MinValue;	//结束分数
			m_decFromEndScore = decimal.MinValue;	//结束分数范围从
			m_decToEndScore = decimal.MinValue;	//结束分数范围至
			m_IsFail = CoBooleanType.Unknown;	//取别是否为不及格段
			m_strMakeMan = string.Empty;	//制单人
			m_MakeTime = DateTime.MinValue;	//制单时间
			m_strEditMan = string.Empty;	//修改人
			m_EditTime = DateTime.MinValue;	//修改时间
			m_strRemark = string.Empty;	//备注
		}

		/// <summary>
		/// Copies all 19 fields from another instance through its property getters, which return
		/// the fields unchanged. Strings are immutable, so sharing the same references still gives
		/// an independent copy. Values are assigned to the fields directly, so the setters'
		/// trimming is not applied again.
		/// </summary>
		public TBrPlacementScoreSection(TBrPlacementScoreSection reference)
		{
			// With a null argument nothing is copied, and this constructor does not chain to the
			// default one. The fields keep language defaults instead of the sentinels: null
			// strings, 0 for ShowOrder and the scores, DateTime.MinValue for dates and the enum's
			// zero value for IsFail.
			if (reference == null) return;

			m_strSectionCode = reference.SectionCode;	//分数段代号
			m_strSectionName = reference.SectionName;	//分数段名称
			m_nShowOrder = reference.ShowOrder;	//次序号
			m_decStartScore = reference.StartScore;	//起始分数
			m_decFromStartScore = reference.FromStartScore;	//起始分数范围从
			m_decToStartScore = reference.ToStartScore;	//起始分数范围至
			m_decEndScore = reference.EndScore;	//结束分数
			m_decFromEndScore = reference.FromEndScore;	//结束分数范围从
			m_decToEndScore = reference.ToEndScore;	//结束分数范围至
			m_IsFail = reference.IsFail;	//取别是否为不及格段
			m_strMakeMan = reference.MakeMan;	//制单人
			m_MakeTime = reference.MakeTime;	//制单时间
			m_FromMakeTime = reference.FromMakeTime;	//制单时间从
			m_ToMakeTime = reference.ToMakeTime;	//制单时间至
			m_strEditMan = reference.EditMan;	//修改人
			m_EditTime = reference.EditTime;	//修改时间
			m_FromEditTime = reference.FromEditTime;	//修改时间从
			m_ToEditTime = reference.ToEditTime;	//修改时间至
			m_strRemark = reference.Remark;	//备注
		}

		/// <summary>
		/// Entry point for the runtime formatter; it adds nothing itself and hands info and context
		/// to the base constructor.
		/// </summary>
		protected TBrPlacementScoreSection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region 成员属性

		public string SectionCode
		{
			get
			{
				return m_strSectionCode;
			}
			set
			{
				// Trim removes leading and trailing white space, so "  A01 " is stored as "A01".
				// Calling Trim on a null value throws NullReferenceException, so callers must pass
				// a non-null string. The same holds for SectionName, MakeMan, EditMan and Remark.
				m_strSectionCode = value.Trim();
			}
		}

		public string SectionName
		{
			get
			{
				return m_strSectionName;
			}
			set
			{
				m_strSectionName = value.Trim();
			}
		}

		public int ShowOrder
		{
			get
			{
				return m_nShowOrder;
			}
			set
			{
				m_nShowOrder = value;
			}
		}

		public decimal StartScore
		{
			get
			{
				return m_decStartScore;
			}
			set
			{
				m_decStartScore = value;
			}
		}

		public decimal FromStartScore
		{
			get
			{
				return m_decFromStartScore;
			}
			set
			{
				m_decFromStartScore = value;
			}
		}

		public decimal ToStartScore
		{
			get
			{
				return m_decToStartScore;
			}
			set
			{
				m_decToStartScore = value;
			}
		}

		public decimal EndScore
		{
			get
			{
				return m_decEndScore;
			}
			set
			{
				m_decEndScore = value;
			}
		}

		public decimal FromEndScore
		{
			get
			{
				return m_decFromEndScore;
			}
			set
			{
				m_decFromEndScore = value;
			}
		}

		public decimal ToEndScore
		{
			get
			{
				return m_decToEndScore;
			}
			set
			{
				m_decToEndScore = value;
			}
		}

		public CoBooleanType IsFail
		{
			get
			{
				return m_IsFail;
			}
			set
			{
				m_IsFail = value;
			}
		}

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

		public DateTime FromMakeTime
		{
			get
			{
				return m_FromMakeTime;
			}
			set
			{
				m_FromMakeTime = value;
			}
		}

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

		public DateTime FromEditTime
		{
			get
			{
				return m_FromEditTime;
			}
			set
			{
				m_FromEditTime = value;
			}
		}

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

		#region Serialize

		/// <summary>
		/// Reads each field back by name from the same key Serialize wrote, so the order of these
		/// lines does not matter but each key string must match its counterpart exactly. A missing
		/// key makes SerializationInfo throw SerializationException.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strSectionCode = info.GetString("SectionCode");	//分数段代号
			m_strSectionName = info.GetString("SectionName");	//分数段名称
			m_nShowOrder = info.GetInt32("ShowOrder");	//次序号
			m_decStartScore = info.GetDecimal("StartScore");	//起始分数
			m_decFromStartScore = info.GetDecimal("FromStartScore");	//起始分数范围从
			m_decToStartScore = info.GetDecimal("ToStartScore");	//起始分数范围至
			m_decEndScore = info.GetDecimal("EndScore");	//结束分数
			m_decFromEndScore = info.GetDecimal("FromEndScore");	//结束分数范围从
			m_decToEndScore = info.GetDecimal("ToEndScore");	//结束分数范围至
			// GetValue returns object, so the stored enum has to be cast back to CoBooleanType;
			// the typed getters above need no cast.
			this.m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));	//取别是否为不及格段
			m_strMakeMan = info.GetString("MakeMan");	//制单人
			m_MakeTime = info.GetDateTime("MakeTime");	//制单时间
			m_FromMakeTime = info.GetDateTime("FromMakeTime");	//制单时间从
			m_ToMakeTime = info.GetDateTime("ToMakeTime");	//制单时间至
			m_strEditMan = info.GetString("EditMan");	//修改人
			m_EditTime = info.GetDateTime("EditTime");	//修改时间
			m_FromEditTime = info.GetDateTime("FromEditTime");	//修改时间从
			m_ToEditTime = info.GetDateTime("ToEditTime");	//修改时间至
			m_strRemark = info.GetString("Remark");	//备注
		}

		/// <summary>
		/// Writes all 19 fields under their property names with their declared types. Renaming a
		/// key here needs the same change in Deserialize, or data written with the old key will no
		/// longer load.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("SectionCode", m_strSectionCode, typeof(String));	//分数段代号
			info.AddValue("SectionName", m_strSectionName, typeof(String));	//分数段名称
			info.AddValue("ShowOrder", m_nShowOrder, typeof(Int32));	//次序号
			info.AddValue("StartScore", m_decStartScore, typeof(Decimal));	//起始分数
			info.AddValue("FromStartScore", m_decFromStartScore, typeof(Decimal));	//起始分数范围从
			info.AddValue("ToStartScore", m_decToStartScore, typeof(Decimal));	//起始分数范围至
			info.AddValue("EndScore", m_decEndScore, typeof(Decimal));	//结束分数
			info.AddValue("FromEndScore", m_decFromEndScore, typeof(Decimal));	//结束分数范围从
			info.AddValue("ToEndScore", m_decToEndScore, typeof(Decimal));	//结束分数范围至
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));	//取别是否为不及格段
			info.AddValue("MakeMan", m_strMakeMan, typeof(String));	//制单人
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));	//制单时间
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));	//制单时间从
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));	//制单时间至
			info.AddValue("EditMan", m_strEditMan, typeof(String));	//修改人
			info.AddValue("EditTime", m_EditTime, typeof(DateTime));	//修改时间
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));	//修改时间从
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));	//修改时间至
			info.AddValue("Remark", m_strRemark, typeof(String));	//备注
		}

		/// <summary>
		/// Reads 19 consecutive XML elements in a fixed order, building one XmlSerializer per
		/// value. Each Deserialize call consumes the next element from reader, so the sequence must
		/// match XmlSerialize exactly. Swapping two lines of the same type silently puts values in
		/// the wrong fields, and a type mismatch fails at read time with InvalidOperationException.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer serializer = null;

			// A serializer built for String expects a <string> element. Likewise Int32 expects
			// <int>, Decimal <decimal>, DateTime <dateTime>, and the enum an element named after
			// its type. Only these element names tie each position to a type; no field names are
			// involved.
			serializer = new XmlSerializer(typeof(String));
			m_strSectionCode = (String)serializer.Deserialize(reader);	//分数段代号

			serializer = new XmlSerializer(typeof(String));
			m_strSectionName = (String)serializer.Deserialize(reader);	//分数段名称

			serializer = new XmlSerializer(typeof(Int32));
			m_nShowOrder = (Int32)serializer.Deserialize(reader);	//次序号

			serializer = new XmlSerializer(typeof(Decimal));
			m_decStartScore = (Decimal)serializer.Deserialize(reader);	//起始分数

			serializer = new XmlSerializer(typeof(Decimal));
			m_decFromStartScore = (Decimal)serializer.Deserialize(reader);	//起始分数范围从

			serializer = new XmlSerializer(typeof(Decimal));
			m_decToStartScore = (Decimal)serializer.Deserialize(reader);	//起始分数范围至

			serializer = new XmlSerializer(typeof(Decimal));
			m_decEndScore = (Decimal)serializer.Deserialize(reader);	//结束分数

			serializer = new XmlSerializer(typeof(Decimal));
			m_decFromEndScore = (Decimal)serializer.Deserialize(reader);	//结束分数范围从

			serializer = new XmlSerializer(typeof(Decimal));
			m_decToEndScore = (Decimal)serializer.Deserialize(reader);	//结束分数范围至

			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializer.Deserialize(reader);	//取别是否为不及格段

			serializer = new XmlSerializer(typeof(String));
			m_strMakeMan = (String)serializer.Deserialize(reader);	//制单人

			serializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)serializer.Deserialize(reader);	//制单时间

			serializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)serializer.Deserialize(reader);	//制单时间从

			serializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)serializer.Deserialize(reader);	//制单时间至

			serializer = new XmlSerializer(typeof(String));
			m_strEditMan = (String)serializer.Deserialize(reader);	//修改人

			serializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)serializer.Deserialize(reader);	//修改时间

			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)serializer.Deserialize(reader);	//修改时间从

			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)serializer.Deserialize(reader);	//修改时间至

			serializer = new XmlSerializer(typeof(String));
			m_strRemark = (String)serializer.Deserialize(reader);	//备注
		}

		/// <summary>
		/// Emits the fields as 19 consecutive elements, in the order XmlDeserialize reads them.
		/// Only a type-named element is written per value, with no field name. Any reorder,
		/// insertion or removal here must therefore be made at the same position there.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer = null;

			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strSectionCode);	//分数段代号

			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strSectionName);	//分数段名称

			serializer = new XmlSerializer(typeof(Int32));
			serializer.Serialize(writer, m_nShowOrder);	//次序号

			serializer = new XmlSerializer(typeof(Decimal));
			serializer.Serialize(writer, m_decStartScore);	//起始分数

			serializer = new XmlSerializer(typeof(Decimal));
			serializer.Serialize(writer, m_decFromStartScore);	//起始分数范围从

			serializer = new XmlSerializer(typeof(Decimal));
			serializer.Serialize(writer, m_decToStartScore);	//起始分数范围至

			serializer = new XmlSerializer(typeof(Decimal));
			serializer.Serialize(writer, m_decEndScore);	//结束分数

			serializer = new XmlSerializer(typeof(Decimal));
			serializer.Serialize(writer, m_decFromEndScore);	//结束分数范围从

			serializer = new XmlSerializer(typeof(Decimal));
			serializer.Serialize(writer, m_decToEndScore);	//结束分数范围至

			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsFail);	//取别是否为不及格段

			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strMakeMan);	//制单人

			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_MakeTime);	//制单时间

			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromMakeTime);	//制单时间从

			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToMakeTime);	//制单时间至

			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strEditMan);	//修改人

			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_EditTime);	//修改时间

			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromEditTime);	//修改时间从

			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToEditTime);	//修改时间至

			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strRemark);	//备注
		}

		/// <summary>
		/// Produces a new instance through the copy constructor, so all 19 fields are copied. Clone
		/// returns object, so callers cast the result back to this type.
		/// </summary>
		public override object Clone()
		{
			return new TBrPlacementScoreSection(this);
		}

		/// <summary>
		/// Stores each field in the Hashtable under the same names Serialize uses, calling the
		/// helper that matches the field's type. The fields covered are the strings, the integer
		/// order, the six decimal scores, the fail flag and the six dates.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "SectionCode", m_strSectionCode);
			JsonSetString(element, "SectionName", m_strSectionName);
			JsonSetInteger(element, "ShowOrder", m_nShowOrder);
			JsonSetDecimal(element, "StartScore", m_decStartScore);
			JsonSetDecimal(element, "FromStartScore", m_decFromStartScore);
			JsonSetDecimal(element, "ToStartScore", m_decToStartScore);
			JsonSetDecimal(element, "EndScore", m_decEndScore);
			JsonSetDecimal(element, "FromEndScore", m_decFromEndScore);
			JsonSetDecimal(element, "ToEndScore", m_decToEndScore);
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
		/// Mirrors SaveToJsonElement key for key and type for type. As with the other readers,
		/// fields are assigned directly, so the setters' trimming is not applied to strings loaded
		/// here.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strSectionCode = JsonGetString(element, "SectionCode");
			m_strSectionName = JsonGetString(element, "SectionName");
			m_nShowOrder = JsonGetInteger(element, "ShowOrder");
			m_decStartScore = JsonGetDecimal(element, "StartScore");
			m_decFromStartScore = JsonGetDecimal(element, "FromStartScore");
			m_decToStartScore = JsonGetDecimal(element, "ToStartScore");
			m_decEndScore = JsonGetDecimal(element, "EndScore");
			m_decFromEndScore = JsonGetDecimal(element, "FromEndScore");
			m_decToEndScore = JsonGetDecimal(element, "ToEndScore");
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

		#endregion
	}
}
