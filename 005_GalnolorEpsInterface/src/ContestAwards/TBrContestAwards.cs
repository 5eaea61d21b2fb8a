/*
 * Holds one contest award record as a TBoDatum: text codes and descriptions, an award type, a
 * quota, an amount, a display order, a discard flag, maker and editor stamps, and a remark, plus
 * From/To pairs for the numeric and time values. The default constructor leaves every field at an
 * empty, Unknown or minimum value, and the copy constructor and Clone carry all fields across.
 * SerializationInfo, XML and JSON each write and read the same fields through overrides of
 * base-class hooks. SerializationInfo and JSON match values by key name, but XML matches them only
 * by position, so the field order in XmlSerialize and XmlDeserialize must stay identical. String
 * setters trim their input, but every load path assigns fields directly and skips that trimming.
 */
using System;
using System.Text;
using System.Data;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Data.Common;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Newtonsoft.Json;


namespace Galnolor.EpsInterface.ContestAwards
{
	#region TBrContestAwards 赛事-赛事奖项
	/// <summary>
	/// 赛事-赛事奖项对象
	/// </summary>
	[Serializable]
	public class TBrContestAwards : TBoDatum
	{
		#region Private Variables
		/// <summary>
		/// 奖项代码
		/// </summary>
		private string m_strAwardsCode;
		/// <summary>
		/// 赛事编码
		/// </summary>
		private string m_strActivityCode;
		/// <summary>
		/// 分组编码
		/// </summary>
		private string m_strGroupCode;
		/// <summary>
		/// 奖项名称
		/// </summary>
		private string m_strAwardsName;
		/// <summary>
		/// 奖项类别
		/// </summary>
		private CoEnumerateInteger m_AwardsType;
		/// <summary>
		/// 奖项名额
		/// </summary>
		private int m_nAwardsNumber;
		/// <summary>
		/// 奖项名额-起
		/// </summary>
		private int m_nFromAwardsNumber;
		/// <summary>
		/// 奖项名额-至
		/// </summary>
		private int m_nToAwardsNumber;
		/// <summary>
		/// 奖励金额
		/// </summary>
		private int m_nAvardsMoney;
		/// <summary>
		/// 奖励金额-起
		/// </summary>
		private int m_nFromAvardsMoney;
		/// <summary>
		/// 奖励金额-至
		/// </summary>
		private int m_nToAvardsMoney;
		/// <summary>
		/// 奖励内容
		/// </summary>
		private string m_strIncentives;
		/// <summary>
		/// 奖项描述
		/// </summary>
		private string m_strAwardsDiscriere;
		/// <summary>
		/// 显示顺序
		/// </summary>
		private int m_nDisplayOrder;
		/// <summary>
		/// 显示顺序-起
		/// </summary>
		private int m_nFromDisplayOrder;
		/// <summary>
		/// 显示顺序-至
		/// </summary>
		private int m_nToDisplayOrder;
		/// <summary>
		/// 废弃
		/// </summary>
		private CoBooleanType m_IsFail;
		/// <summary>
		/// 制表人
		/// </summary>
		private string m_strMakeMan;
		/// <summary>
		/// 制表时间
		/// </summary>
		private DateTime m_MakeTime;
		/// <summary>
		/// 制表时间-起
		/// </summary>
		private DateTime m_FromMakeTime;
		/// <summary>
		/// 制表时间-至
		/// </summary>
		private DateTime m_ToMakeTime;
		/// <summary>
		/// 最后修改人
		/// </summary>
		private string m_strEditMan;
		/// <summary>
		/// 最后修改时间
		/// </summary>
		private DateTime m_EditTime;
		/// <summary>
		/// 最后修改时间-起
		/// </summary>
		private DateTime m_FromEditTime;
		/// <summary>
		/// 最后修改时间-至
		/// </summary>
		private DateTime m_ToEditTime;
		/// <summary>
		/// 备注信息
		/// </summary>
		private string m_strRemark;
		#endregion
		
		// Constructor
		#region Public Constructor
		/// <summary>
		/// 赛事-赛事奖项对象构造函数
		/// </summary>
		public TBrContestAwards()
		{
			// 奖项代码
			m_strAwardsCode = string.Empty;
			// 赛事编码
			m_strActivityCode = string.Empty;
			// 分组编码
			m_strGroupCode = string.Empty;
			// 奖项名称
			m_strAwardsName = string.Empty;
			// 奖项类别
			m_AwardsType = CoEnumerateInteger.Unknown;
			// 奖项名额
			m_nAwardsNumber = int.MinValue;
			// 奖项名额-起
			m_nFromAwardsNumber = int.MinValue;
			// 奖项名额-至
			m_nToAwardsNumber = int.MinValue;
			// 奖励金额
			m_nAvardsMoney = int.MinValue;
			// 奖励金额-起
			m_nFromAvardsMoney = int.MinValue;
			// 奖励金额-至
			m_nToAvardsMoney = int.MinValue;
			// 奖励内容
			m_strIncentives = string.Empty;
			// 奖项描述
			m_strAwardsDiscriere = string.Empty;
			// 显示顺序
			m_nDisplayOrder = int.MinValue;
			// 显示顺序-起
			m_nFromDisplayOrder = int.MinValue;
			// 显示顺序-至
			m_nToDisplayOrder = int.MinValue;
			// 废弃
			m_IsFail = CoBooleanType.Unknown;
			// 制表人
			m_strMakeMan = string.Empty;
			// 制表时间
			m_MakeTime = DateTime.MinValue;
			// 最后修改人
			m_strEditMan = string.Empty;
			// 最后修改时间
			m_EditTime = DateTime.MinValue;
			// 备注信息
			m_strRemark = string.Empty;
		}
		#endregion
		
		// Constructor
		#region Public Constructor
		/// <summary>
		/// 赛事-赛事奖项对象构造函数
		/// </summary>
		/// <param name="reference">赛事-赛事奖项对象引用</param>
		public TBrContestAwards(TBrContestAwards reference)
		{
			// The null check returns before any assignment, and this constructor does not chain to
			// the default one. So new TBrContestAwards(null) leaves the strings null, the ints 0
			// and the two Co-typed fields at their default value, not at string.Empty,
			// int.MinValue or Unknown, and the string getters then return null. Otherwise each
			// field is read through the reference's getters, which return the stored fields as
			// they are, so nothing is trimmed a second time.
			if (reference == null) return;
			// 奖项代码
			m_strAwardsCode = reference.AwardsCode;
			// 赛事编码
			m_strActivityCode = reference.ActivityCode;
			// 分组编码
			m_strGroupCode = reference.GroupCode;
			// 奖项名称
			m_strAwardsName = reference.AwardsName;
			// 奖项类别
			m_AwardsType = reference.AwardsType;
			// 奖项名额
			m_nAwardsNumber = reference.AwardsNumber;
			// 奖项名额-起
			m_nFromAwardsNumber = reference.FromAwardsNumber;
			// 奖项名额-至
			m_nToAwardsNumber = reference.ToAwardsNumber;
			// 奖励金额
			m_nAvardsMoney = reference.AvardsMoney;
			// 奖励金额-起
			m_nFromAvardsMoney = reference.FromAvardsMoney;
			// 奖励金额-至
			m_nToAvardsMoney = reference.ToAvardsMoney;
			// 奖励内容
			m_strIncentives = reference.Incentives;
			// 奖项描述
			m_strAwardsDiscriere = reference.AwardsDiscriere;
			// 显示顺序
			m_nDisplayOrder = reference.DisplayOrder;
			// 显示顺序-起
			m_nFromDisplayOrder = reference.FromDisplayOrder;
			// 显示顺序-至
			m_nToDisplayOrder = reference.ToDisplayOrder;
			// 废弃
			m_IsFail = reference.IsFail;
			// 制表人
			m_strMakeMan = reference.MakeMan;
			// 制表时间
			m_MakeTime = reference.MakeTime;
			// 制表时间-起
			m_FromMakeTime = reference.FromMakeTime;
			// 制表时间-至
			m_ToMakeTime = reference.ToMakeTime;
			// 最后修改人
			m_strEditMan = reference.EditMan;
			// 最后修改时间
			m_EditTime = reference.EditTime;
			// 最后修改时间-起
			m_FromEditTime = reference.FromEditTime;
			// 最后修改时间-至
			m_ToEditTime = reference.ToEditTime;
			// 备注信息
			m_strRemark = reference.Remark;
		}
		#endregion
		
		// Deserialization Constructor
		#region Protected Deserialization Constructor
		/// <summary>
		/// Deserialization Constructor
		/// </summary>
		protected TBrContestAwards(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		// Public Properties
		#region AwardsCode 奖项代码
		/// <summary>
		/// 奖项代码
		/// 数据类型：nvarchar;
		/// 可空：False;
		/// </summary>
		public string AwardsCode
		{
			// Returns the stored field as is. It is trimmed when set through this property, but
			// not when filled by a constructor, Deserialize, XmlDeserialize or
			// LoadFromJsonElement.
			get
			{
				return m_strAwardsCode;
			}
			// Trim throws NullReferenceException when value is null, so callers must pass a
			// string. For example, "  A01 " is stored as "A01", and a value of only spaces becomes
			// empty.
			set
			{
				m_strAwardsCode = value.Trim();
			}
		}
		#endregion

		#region ActivityCode 赛事编码
		/// <summary>
		/// 赛事编码
		/// 数据类型：nvarchar;
		/// 可空：False;
		/// </summary>
		public string ActivityCode
		{
			get
			{
				return m_strActivityCode;
			}
			// Same trimming rule as AwardsCode: " ACT1" is stored as "ACT1", and null throws.
			set
			{
				m_strActivityCode = value.Trim();
			}
		}
		#endregion

		#region GroupCode 分组编码
		/// <summary>
		/// 分组编码
		/// 数据类型：nvarchar;
		/// 可空：False;
		/// </summary>
		public string GroupCode
		{
			get
			{
				return m_strGroupCode;
			}
			// Trimmed like the other codes, with no check that the group belongs to the stored
			// ActivityCode.
			set
			{
				m_strGroupCode = value.Trim();
			}
		}
		#endregion

		#region AwardsName 奖项名称
		/// <summary>
		/// 奖项名称
		/// 数据类型：nvarchar;
		/// 可空：False;
		/// </summary>
		public string AwardsName
		{
			get
			{
				return m_strAwardsName;
			}
			// Trims the name, so leading or trailing spaces typed by a user never reach the field
			// through this path.
			set
			{
				m_strAwardsName = value.Trim();
			}
		}
		#endregion

		#region AwardsType 奖项类别
		/// <summary>
		/// 奖项类别
		/// 数据类型：int;
		/// 可空：False;
		/// </summary>
		public CoEnumerateInteger AwardsType
		{
			get
			{
				return m_AwardsType;
			}
			// Stored without any check. A default object holds CoEnumerateInteger.Unknown until
			// this is assigned.
			set
			{
				m_AwardsType = value;
			}
		}
		#endregion

		#region AwardsNumber 奖项名额
		/// <summary>
		/// 奖项名额
		/// 数据类型：int;
		/// 可空：False;
		/// </summary>
		public int AwardsNumber
		{
			// On a default-constructed object this returns int.MinValue, which the
			// SerializationInfo and XML paths write out and read back as -2147483648. Callers must
			// tell that default apart from a real quota.
			get
			{
				return m_nAwardsNumber;
			}
			set
			{
				m_nAwardsNumber = value;
			}
		}
		#endregion

		#region FromAwardsNumber 奖项名额-起
		/// <summary>
		/// 奖项名额-起
		/// </summary>
		public int FromAwardsNumber
		{
			get
			{
				return m_nFromAwardsNumber;
			}
			// No check ties From to To or to AwardsNumber, so From 10 with To 5 is accepted as
			// given.
			set
			{
				m_nFromAwardsNumber = value;
			}
		}
		#endregion

		#region ToAwardsNumber 奖项名额-至
		/// <summary>
		/// 奖项名额-至
		/// </summary>
		public int ToAwardsNumber
		{
			// Returns int.MinValue until assigned, like the other range bounds.
			get
			{
				return m_nToAwardsNumber;
			}
			set
			{
				m_nToAwardsNumber = value;
			}
		}
		#endregion

		#region AvardsMoney 奖励金额
		/// <summary>
		/// 奖励金额
		/// 数据类型：int;
		/// 可空：False;
		/// </summary>
		public int AvardsMoney
		{
			get
			{
				return m_nAvardsMoney;
			}
			// Plain int with no range check. Negative values and int.MinValue are stored
			// unchanged.
			set
			{
				m_nAvardsMoney = value;
			}
		}
		#endregion

		#region FromAvardsMoney 奖励金额-起
		/// <summary>
		/// 奖励金额-起
		/// </summary>
		public int FromAvardsMoney
		{
			get
			{
				return m_nFromAvardsMoney;
			}
			// Like FromAwardsNumber, the lower money bound is not compared with ToAvardsMoney or
			// AvardsMoney.
			set
			{
				m_nFromAvardsMoney = value;
			}
		}
		#endregion

		#region ToAvardsMoney 奖励金额-至
		/// <summary>
		/// 奖励金额-至
		/// </summary>
		public int ToAvardsMoney
		{
			get
			{
				return m_nToAvardsMoney;
			}
			set
			{
				m_nToAvardsMoney = value;
			}
		}
		#endregion

		#region Incentives 奖励内容
		/// <summary>
		/// 奖励内容
		/// 数据类型：nvarchar;
		/// 可空：False;
		/// </summary>
		public string Incentives
		{
			get
			{
				return m_strIncentives;
			}
			// Trims the incentive text. Inner spaces and line breaks are kept, because Trim
			// touches only the ends.
			set
			{
				m_strIncentives = value.Trim();
			}
		}
		#endregion

		#region AwardsDiscriere 奖项描述
		/// <summary>
		/// 奖项描述
		/// 数据类型：nvarchar;
		/// 可空：False;
		/// </summary>
		public string AwardsDiscriere
		{
			get
			{
				return m_strAwardsDiscriere;
			}
			// Same trimming rule as the other text fields, and null throws.
			set
			{
				m_strAwardsDiscriere = value.Trim();
			}
		}
		#endregion

		#region DisplayOrder 显示顺序
		/// <summary>
		/// 显示顺序
		/// 数据类型：int;
		/// 可空：False;
		/// </summary>
		public int DisplayOrder
		{
			// Returns int.MinValue on a default object, so sorting on this value before it is set
			// puts such records first in ascending order.
			get
			{
				return m_nDisplayOrder;
			}
			set
			{
				m_nDisplayOrder = value;
			}
		}
		#endregion

		#region FromDisplayOrder 显示顺序-起
		/// <summary>
		/// 显示顺序-起
		/// </summary>
		public int FromDisplayOrder
		{
			get
			{
				return m_nFromDisplayOrder;
			}
			// Accepts any int with no link to ToDisplayOrder or DisplayOrder.
			set
			{
				m_nFromDisplayOrder = value;
			}
		}
		#endregion

		#region ToDisplayOrder 显示顺序-至
		/// <summary>
		/// 显示顺序-至
		/// </summary>
		public int ToDisplayOrder
		{
			get
			{
				return m_nToDisplayOrder;
			}
			set
			{
				m_nToDisplayOrder = value;
			}
		}
		#endregion

		#region IsFail 废弃
		/// <summary>
		/// 废弃
		/// 数据类型：int;
		/// 可空：False;
		/// </summary>
		public CoBooleanType IsFail
		{
			get
			{
				return m_IsFail;
			}
			// Stored as given. A default object starts at CoBooleanType.Unknown, not at either of
			// the type's other values.
			set
			{
				m_IsFail = value;
			}
		}
		#endregion

		#region MakeMan 制表人
		/// <summary>
		/// 制表人
		/// 数据类型：nvarchar;
		/// 可空：False;
		/// </summary>
		public string MakeMan
		{
			get
			{
				return m_strMakeMan;
			}
			// Trims the maker name. The value is not filled from the environment here; callers set
			// it.
			set
			{
				m_strMakeMan = value.Trim();
			}
		}
		#endregion

		#region MakeTime 制表时间
		/// <summary>
		/// 制表时间
		/// 数据类型：datetime;
		/// 可空：False;
		/// </summary>
		public DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}
			// Stored as given, with its DateTimeKind left alone. A default object holds
			// DateTime.MinValue.
			set
			{
				m_MakeTime = value;
			}
		}
		#endregion

		#region FromMakeTime 制表时间-起
		/// <summary>
		/// 制表时间-起
		/// </summary>
		public DateTime FromMakeTime
		{
			// The default constructor never assigns this field, so it holds default(DateTime),
			// which equals DateTime.MinValue, until set.
			get
			{
				return m_FromMakeTime;
			}
			set
			{
				m_FromMakeTime = value;
			}
		}
		#endregion

		#region ToMakeTime 制表时间-至
		/// <summary>
		/// 制表时间-至
		/// </summary>
		public DateTime ToMakeTime
		{
			get
			{
				return m_ToMakeTime;
			}
			// No check keeps ToMakeTime at or after FromMakeTime.
			set
			{
				m_ToMakeTime = value;
			}
		}
		#endregion

		#region EditMan 最后修改人
		/// <summary>
		/// 最后修改人
		/// 数据类型：nvarchar;
		/// 可空：False;
		/// </summary>
		public string EditMan
		{
			get
			{
				return m_strEditMan;
			}
			// Trims the editor name. Null throws, like the other string setters.
			set
			{
				m_strEditMan = value.Trim();
			}
		}
		#endregion

		#region EditTime 最后修改时间
		/// <summary>
		/// 最后修改时间
		/// 数据类型：datetime;
		/// 可空：False;
		/// </summary>
		public DateTime EditTime
		{
			get
			{
				return m_EditTime;
			}
			// Stored as given. Nothing here updates it when other fields change; callers must set
			// it themselves.
			set
			{
				m_EditTime = value;
			}
		}
		#endregion

		#region FromEditTime 最后修改时间-起
		/// <summary>
		/// 最后修改时间-起
		/// </summary>
		public DateTime FromEditTime
		{
			get
			{
				return m_FromEditTime;
			}
			// Like FromMakeTime, this field is skipped by the default constructor and starts at
			// DateTime.MinValue.
			set
			{
				m_FromEditTime = value;
			}
		}
		#endregion

		#region ToEditTime 最后修改时间-至
		/// <summary>
		/// 最后修改时间-至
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
		#endregion

		#region Remark 备注信息
		/// <summary>
		/// 备注信息
		/// 数据类型：nvarchar;
		/// 可空：True;
		/// </summary>
		public string Remark
		{
			get
			{
				return m_strRemark;
			}
			// The summary marks this column as nullable, but assigning null still throws at Trim,
			// like every other string setter, so an empty remark must be passed as string.Empty.
			set
			{
				m_strRemark = value.Trim();
			}
		}
		#endregion


		// Deserialize
		#region protected override void Deserialize(SerializationInfo info, StreamingContext context)
		/// <summary>
		/// Deserialize
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// 奖项代码
			m_strAwardsCode = info.GetString("AwardsCode");
			// 赛事编码
			m_strActivityCode = info.GetString("ActivityCode");
			// 分组编码
			m_strGroupCode = info.GetString("GroupCode");
			// 奖项名称
			m_strAwardsName = info.GetString("AwardsName");
			// 奖项类别
			m_AwardsType = (CoEnumerateInteger)info.GetValue("AwardsType", typeof(CoEnumerateInteger));
			// 奖项名额
			m_nAwardsNumber = info.GetInt32("AwardsNumber");
			// 奖项名额-起
			m_nFromAwardsNumber = info.GetInt32("FromAwardsNumber");
			// 奖项名额-至
			m_nToAwardsNumber = info.GetInt32("ToAwardsNumber");
			// 奖励金额
			m_nAvardsMoney = info.GetInt32("AvardsMoney");
			// 奖励金额-起
			m_nFromAvardsMoney = info.GetInt32("FromAvardsMoney");
			// 奖励金额-至
			m_nToAvardsMoney = info.GetInt32("ToAvardsMoney");
			// 奖励内容
			m_strIncentives = info.GetString("Incentives");
			// 奖项描述
			m_strAwardsDiscriere = info.GetString("AwardsDiscriere");
			// 显示顺序
			m_nDisplayOrder = info.GetInt32("DisplayOrder");
			// 显示顺序-起
			m_nFromDisplayOrder = info.GetInt32("FromDisplayOrder");
			// 显示顺序-至
			m_nToDisplayOrder = info.GetInt32("ToDisplayOrder");
			// 废弃
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			// 制表人
			m_strMakeMan = info.GetString("MakeMan");
			// 制表时间
			m_MakeTime = info.GetDateTime("MakeTime");
			// 制表时间-起
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			// 制表时间-至
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			// 最后修改人
			m_strEditMan = info.GetString("EditMan");
			// 最后修改时间
			m_EditTime = info.GetDateTime("EditTime");
			// 最后修改时间-起
			m_FromEditTime = info.GetDateTime("FromEditTime");
			// 最后修改时间-至
			m_ToEditTime = info.GetDateTime("ToEditTime");
			// 备注信息
			m_strRemark = info.GetString("Remark");
		}
		#endregion

		// Serialize
		#region protected override void Serialize(SerializationInfo info, StreamingContext context)
		/// <summary>
		/// Serialize
		/// </summary>
		/// <param name="info">info</param>
		/// <param name="context">context</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// 奖项代码
			info.AddValue("AwardsCode", m_strAwardsCode, typeof(string));
			// 赛事编码
			info.AddValue("ActivityCode", m_strActivityCode, typeof(string));
			// 分组编码
			info.AddValue("GroupCode", m_strGroupCode, typeof(string));
			// 奖项名称
			info.AddValue("AwardsName", m_strAwardsName, typeof(string));
			// 奖项类别
			info.AddValue("AwardsType", m_AwardsType, typeof(CoEnumerateInteger));
			// 奖项名额
			info.AddValue("AwardsNumber", m_nAwardsNumber, typeof(int));
			// 奖项名额-起
			info.AddValue("FromAwardsNumber", m_nFromAwardsNumber, typeof(int));
			// 奖项名额-至
			info.AddValue("ToAwardsNumber", m_nToAwardsNumber, typeof(int));
			// 奖励金额
			info.AddValue("AvardsMoney", m_nAvardsMoney, typeof(int));
			// 奖励金额-起
			info.AddValue("FromAvardsMoney", m_nFromAvardsMoney, typeof(int));
			// 奖励金额-至
			info.AddValue("ToAvardsMoney", m_nToAvardsMoney, typeof(int));
			// 奖励内容
			info.AddValue("Incentives", m_strIncentives, typeof(string));
			// 奖项描述
			info.AddValue("AwardsDiscriere", m_strAwardsDiscriere, typeof(string));
			// 显示顺序
			info.AddValue("DisplayOrder", m_nDisplayOrder, typeof(int));
			// 显示顺序-起
			info.AddValue("FromDisplayOrder", m_nFromDisplayOrder, typeof(int));
			// 显示顺序-至
			info.AddValue("ToDisplayOrder", m_nToDisplayOrder, typeof(int));
			// 废弃
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
			// 制表人
			info.AddValue("MakeMan", m_strMakeMan, typeof(string));
			// 制表时间
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
			// 制表时间-起
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
			// 制表时间-至
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
			// 最后修改人
			info.AddValue("EditMan", m_strEditMan, typeof(string));
			// 最后修改时间
			info.AddValue("EditTime", m_EditTime, typeof(DateTime));
			// 最后修改时间-起
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
			// 最后修改时间-至
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
			// 备注信息
			info.AddValue("Remark", m_strRemark, typeof(string));
		}
		#endregion

		// XmlDeserialize
		#region protected override void XmlDeserialize(XmlReader reader)
		/// <summary>
		/// XmlDeserialize
		/// </summary>
		/// <param name="reader">XmlReader</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// One serializer is built for each value in a fixed sequence. Each Deserialize call
			// consumes one element from reader, so the reader must be positioned at the first
			// value, and the values must arrive in exactly the order XmlSerialize writes them.
			XmlSerializer xmlSerializer = null;
			// 奖项代码
			xmlSerializer = new XmlSerializer(typeof(string));
			// An XmlSerializer for string expects an element named after the type, not the field,
			// so a value is matched only by its type and position.
			m_strAwardsCode = (string)xmlSerializer.Deserialize(reader);
			// 赛事编码
			xmlSerializer = new XmlSerializer(typeof(string));
			m_strActivityCode = (string)xmlSerializer.Deserialize(reader);
			// 分组编码
			xmlSerializer = new XmlSerializer(typeof(string));
			m_strGroupCode = (string)xmlSerializer.Deserialize(reader);
			// 奖项名称
			xmlSerializer = new XmlSerializer(typeof(string));
			m_strAwardsName = (string)xmlSerializer.Deserialize(reader);
			// 奖项类别
			xmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
			// The award type must be the fifth element, right after the four strings. Moving it
			// shifts every later read.
			m_AwardsType = (CoEnumerateInteger)xmlSerializer.Deserialize(reader);
			// 奖项名额
			xmlSerializer = new XmlSerializer(typeof(int));
			// Reading an int where a different element name stands throws
			// InvalidOperationException, so a shifted sequence usually fails at a type boundary.
			// Two swapped strings, such as AwardsCode and ActivityCode, would instead load
			// silently into each other's fields.
			m_nAwardsNumber = (int)xmlSerializer.Deserialize(reader);
			// 奖项名额-起
			xmlSerializer = new XmlSerializer(typeof(int));
			m_nFromAwardsNumber = (int)xmlSerializer.Deserialize(reader);
			// 奖项名额-至
			xmlSerializer = new XmlSerializer(typeof(int));
			m_nToAwardsNumber = (int)xmlSerializer.Deserialize(reader);
			// 奖励金额
			xmlSerializer = new XmlSerializer(typeof(int));
			m_nAvardsMoney = (int)xmlSerializer.Deserialize(reader);
			// 奖励金额-起
			xmlSerializer = new XmlSerializer(typeof(int));
			m_nFromAvardsMoney = (int)xmlSerializer.Deserialize(reader);
			// 奖励金额-至
			xmlSerializer = new XmlSerializer(typeof(int));
			m_nToAvardsMoney = (int)xmlSerializer.Deserialize(reader);
			// 奖励内容
			xmlSerializer = new XmlSerializer(typeof(string));
			// Incentives and AwardsDiscriere are both strings, so the order of these two lines
			// alone decides which field each value lands in.
			m_strIncentives = (string)xmlSerializer.Deserialize(reader);
			// 奖项描述
			xmlSerializer = new XmlSerializer(typeof(string));
			m_strAwardsDiscriere = (string)xmlSerializer.Deserialize(reader);
			// 显示顺序
			xmlSerializer = new XmlSerializer(typeof(int));
			// The three display-order ints are read back to back with identical element names, so
			// only their position separates value, From and To.
			m_nDisplayOrder = (int)xmlSerializer.Deserialize(reader);
			// 显示顺序-起
			xmlSerializer = new XmlSerializer(typeof(int));
			m_nFromDisplayOrder = (int)xmlSerializer.Deserialize(reader);
			// 显示顺序-至
			xmlSerializer = new XmlSerializer(typeof(int));
			m_nToDisplayOrder = (int)xmlSerializer.Deserialize(reader);
			// 废弃
			xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
			// The discard flag is read between the display-order ints and the maker string. Its
			// type's element name sits between them, so a misplaced flag fails the read.
			m_IsFail = (CoBooleanType)xmlSerializer.Deserialize(reader);
			// 制表人
			xmlSerializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)xmlSerializer.Deserialize(reader);
			// 制表时间
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			// MakeTime and its From/To range are three consecutive elements of the same type, so
			// their order is their only distinction.
			m_MakeTime = (DateTime)xmlSerializer.Deserialize(reader);
			// 制表时间-起
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)xmlSerializer.Deserialize(reader);
			// 制表时间-至
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)xmlSerializer.Deserialize(reader);
			// 最后修改人
			xmlSerializer = new XmlSerializer(typeof(string));
			m_strEditMan = (string)xmlSerializer.Deserialize(reader);
			// 最后修改时间
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			// The EditTime group repeats the MakeTime pattern and must stay after EditMan.
			m_EditTime = (DateTime)xmlSerializer.Deserialize(reader);
			// 最后修改时间-起
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)xmlSerializer.Deserialize(reader);
			// 最后修改时间-至
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)xmlSerializer.Deserialize(reader);
			// 备注信息
			xmlSerializer = new XmlSerializer(typeof(string));
			// Remark is the last of the 26 values. Anything after it in reader is left for the
			// caller to consume.
			m_strRemark = (string)xmlSerializer.Deserialize(reader);
		}
		#endregion

		// XmlSerialize
		#region protected override void XmlSerialize(XmlWriter writer)
		/// <summary>
		/// XmlSerialize
		/// </summary>
		/// <param name="writer">XmlWriter</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes the 26 fields in the same order XmlDeserialize reads them, one element per
			// value, named after its type, such as string or int. Adding or moving a field here
			// needs the same change there.
			XmlSerializer xmlSerializer = null;
			// 奖项代码
			xmlSerializer = new XmlSerializer(typeof(string));
			// A new serializer is built for every field, even when the type repeats; the variable
			// only holds the current one.
			xmlSerializer.Serialize(writer, m_strAwardsCode);
			// 赛事编码
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, m_strActivityCode);
			// 分组编码
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, m_strGroupCode);
			// 奖项名称
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, m_strAwardsName);
			// 奖项类别
			xmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
			// The award type is written fifth, matching its read position.
			xmlSerializer.Serialize(writer, m_AwardsType);
			// 奖项名额
			xmlSerializer = new XmlSerializer(typeof(int));
			// The int.MinValue default of a new object is written as -2147483648 and comes back
			// unchanged on read.
			xmlSerializer.Serialize(writer, m_nAwardsNumber);
			// 奖项名额-起
			xmlSerializer = new XmlSerializer(typeof(int));
			xmlSerializer.Serialize(writer, m_nFromAwardsNumber);
			// 奖项名额-至
			xmlSerializer = new XmlSerializer(typeof(int));
			xmlSerializer.Serialize(writer, m_nToAwardsNumber);
			// 奖励金额
			xmlSerializer = new XmlSerializer(typeof(int));
			xmlSerializer.Serialize(writer, m_nAvardsMoney);
			// 奖励金额-起
			xmlSerializer = new XmlSerializer(typeof(int));
			xmlSerializer.Serialize(writer, m_nFromAvardsMoney);
			// 奖励金额-至
			xmlSerializer = new XmlSerializer(typeof(int));
			xmlSerializer.Serialize(writer, m_nToAvardsMoney);
			// 奖励内容
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, m_strIncentives);
			// 奖项描述
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, m_strAwardsDiscriere);
			// 显示顺序
			xmlSerializer = new XmlSerializer(typeof(int));
			// The value, From and To of the display order are written consecutively, matching the
			// read side.
			xmlSerializer.Serialize(writer, m_nDisplayOrder);
			// 显示顺序-起
			xmlSerializer = new XmlSerializer(typeof(int));
			xmlSerializer.Serialize(writer, m_nFromDisplayOrder);
			// 显示顺序-至
			xmlSerializer = new XmlSerializer(typeof(int));
			xmlSerializer.Serialize(writer, m_nToDisplayOrder);
			// 废弃
			xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
			xmlSerializer.Serialize(writer, m_IsFail);
			// 制表人
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, m_strMakeMan);
			// 制表时间
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			// An unset MakeTime is written as DateTime.MinValue, and the From/To times follow it
			// in that order.
			xmlSerializer.Serialize(writer, m_MakeTime);
			// 制表时间-起
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, m_FromMakeTime);
			// 制表时间-至
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, m_ToMakeTime);
			// 最后修改人
			xmlSerializer = new XmlSerializer(typeof(string));
			xmlSerializer.Serialize(writer, m_strEditMan);
			// 最后修改时间
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, m_EditTime);
			// 最后修改时间-起
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, m_FromEditTime);
			// 最后修改时间-至
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, m_ToEditTime);
			// 备注信息
			xmlSerializer = new XmlSerializer(typeof(string));
			// Remark closes the sequence and pairs with the final read in XmlDeserialize.
			xmlSerializer.Serialize(writer, m_strRemark);
		}
		#endregion

		// Clone
		#region public override Object Clone()
		/// <summary>
		/// Clone
		/// </summary>
		/// <returns>Object</returns>
		public override Object Clone()
		{
			// Delegates to the copy constructor, so every field, including the From/To ranges, is
			// carried over. Strings are immutable, so later setter calls on either object do not
			// affect the other.
			return new TBrContestAwards(this);
		}
		#endregion

		// SaveToJsonElement
		#region protected override void SaveToJsonElement(Hashtable element)
		/// <summary>
		/// SaveToJsonElement
		/// </summary>
		/// <param name="element">Hashtable</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// 奖项代码
			JsonSetString(element, "AwardsCode", m_strAwardsCode);
			// 赛事编码
			JsonSetString(element, "ActivityCode", m_strActivityCode);
			// 分组编码
			JsonSetString(element, "GroupCode", m_strGroupCode);
			// 奖项名称
			JsonSetString(element, "AwardsName", m_strAwardsName);
			// 奖项类别
			JsonSetEnumerateInteger(element, "AwardsType", m_AwardsType);
			// 奖项名额
			JsonSetInteger(element, "AwardsNumber", m_nAwardsNumber);
			// 奖项名额-起
			JsonSetInteger(element, "FromAwardsNumber", m_nFromAwardsNumber);
			// 奖项名额-至
			JsonSetInteger(element, "ToAwardsNumber", m_nToAwardsNumber);
			// 奖励金额
			JsonSetInteger(element, "AvardsMoney", m_nAvardsMoney);
			// 奖励金额-起
			JsonSetInteger(element, "FromAvardsMoney", m_nFromAvardsMoney);
			// 奖励金额-至
			JsonSetInteger(element, "ToAvardsMoney", m_nToAvardsMoney);
			// 奖励内容
			JsonSetString(element, "Incentives", m_strIncentives);
			// 奖项描述
			JsonSetString(element, "AwardsDiscriere", m_strAwardsDiscriere);
			// 显示顺序
			JsonSetInteger(element, "DisplayOrder", m_nDisplayOrder);
			// 显示顺序-起
			JsonSetInteger(element, "FromDisplayOrder", m_nFromDisplayOrder);
			// 显示顺序-至
			JsonSetInteger(element, "ToDisplayOrder", m_nToDisplayOrder);
			// 废弃
			JsonSetBooleanType(element, "IsFail", m_IsFail);
			// 制表人
			JsonSetString(element, "MakeMan", m_strMakeMan);
			// 制表时间
			JsonSetDateTime(element, "MakeTime", m_MakeTime);
			// 制表时间-起
			JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			// 制表时间-至
			JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			// 最后修改人
			JsonSetString(element, "EditMan", m_strEditMan);
			// 最后修改时间
			JsonSetDateTime(element, "EditTime", m_EditTime);
			// 最后修改时间-起
			JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			// 最后修改时间-至
			JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			// 备注信息
			JsonSetString(element, "Remark", m_strRemark);
		}
		#endregion

		// LoadFromJsonElement
		#region protected override void LoadFromJsonElement(Hashtable element)
		/// <summary>
		/// LoadFromJsonElement
		/// </summary>
		/// <param name="element">Hashtable</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// 奖项代码
			m_strAwardsCode = JsonGetString(element, "AwardsCode");
			// 赛事编码
			m_strActivityCode = JsonGetString(element, "ActivityCode");
			// 分组编码
			m_strGroupCode = JsonGetString(element, "GroupCode");
			// 奖项名称
			m_strAwardsName = JsonGetString(element, "AwardsName");
			// 奖项类别
			m_AwardsType = JsonGetEnumerateInteger(element, "AwardsType");
			// 奖项名额
			m_nAwardsNumber = JsonGetInteger(element, "AwardsNumber");
			// 奖项名额-起
			m_nFromAwardsNumber = JsonGetInteger(element, "FromAwardsNumber");
			// 奖项名额-至
			m_nToAwardsNumber = JsonGetInteger(element, "ToAwardsNumber");
			// 奖励金额
			m_nAvardsMoney = JsonGetInteger(element, "AvardsMoney");
			// 奖励金额-起
			m_nFromAvardsMoney = JsonGetInteger(element, "FromAvardsMoney");
			// 奖励金额-至
			m_nToAvardsMoney = JsonGetInteger(element, "ToAvardsMoney");
			// 奖励内容
			m_strIncentives = JsonGetString(element, "Incentives");
			// 奖项描述
			m_strAwardsDiscriere = JsonGetString(element, "AwardsDiscriere");
			// 显示顺序
			m_nDisplayOrder = JsonGetInteger(element, "DisplayOrder");
			// 显示顺序-起
			m_nFromDisplayOrder = JsonGetInteger(element, "FromDisplayOrder");
			// 显示顺序-至
			m_nToDisplayOrder = JsonGetInteger(element, "ToDisplayOrder");
			// 废弃
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			// 制表人
			m_strMakeMan = JsonGetString(element, "MakeMan");
			// 制表时间
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			// 制表时间-起
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			// 制表时间-至
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			// 最后修改人
			m_strEditMan = JsonGetString(element, "EditMan");
			// 最后修改时间
			m_EditTime = JsonGetDateTime(element, "EditTime");
			// 最后修改时间-起
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			// 最后修改时间-至
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			// 备注信息
			m_strRemark = JsonGetString(element, "Remark");
		}
		#endregion
		
	}
	#endregion

}
