using System;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.EpsInterface;
using Galnolor.EpsInterface.AssetBaseInfo;

namespace Galnolor.IndustryWrapper.Assets
{
	/// <summary>
	/// 资产基本信息
	/// </summary>
	public abstract class TWbAssetInfo
	{
		/// <summary>
		/// 打印对象编码
		/// </summary>
		private string m_strCardCode;

		/// <summary>
		/// 资产类型编码
		/// </summary>
		private CoEnumerateInteger m_AssetsTypeCode;

		/// <summary>
		/// 标识卡号码
		/// </summary>
		private string m_strCardNumber;

		/// <summary>
		/// 资产编码
		/// </summary>
		private string m_strAssetsCode;

		/// <summary>
		/// 资产名称
		/// </summary>
		private string m_strAssetsName;

		/// <summary>
		/// 资产品牌
		/// </summary>
		private string m_strAssetsBrand;

		/// <summary>
		/// 资产大类编码
		/// </summary>
		private string m_strLargeClassCode;

		/// <summary>
		/// 资产小类编码
		/// </summary>
		private string m_strSmallClassCode;

		/// <summary>
		/// 验收编码
		/// </summary>
		private string m_strExamineCode;

		/// <summary>
		/// 资产状态
		/// </summary>
		private CoEnumerateInteger m_AssetsState;

		/// <summary>
		/// 用途编码
		/// </summary>
		private string m_strUsedCode;

		/// <summary>
		/// 取得方式编码
		/// </summary>
		private CoEnumerateInteger m_GetCode;

		/// <summary>
		/// 取得日期
		/// </summary>
		private DateTime m_GetDate;

		/// <summary>
		/// 取得日期从
		/// </summary>
		private DateTime m_FromGetDate;

		/// <summary>
		/// 取得日期到
		/// </summary>
		private DateTime m_ToGetDate;

		/// <summary>
		/// 金额
		/// </summary>
		private decimal m_decValue;

		/// <summary>
		/// 金额从
		/// </summary>
		private decimal m_decFromValue;

		/// <summary>
		/// 金额到
		/// </summary>
		private decimal m_decToValue;

		/// <summary>
		/// 原值
		/// </summary>
		private decimal m_decOriginalValue;

		/// <summary>
		/// 原值从
		/// </summary>
		private decimal m_decFromOriginalValue;

		/// <summary>
		/// 原值到
		/// </summary>
		private decimal m_decToOriginalValue;

		/// <summary>
		/// 残值 
		/// </summary>
		private decimal m_decSurplusValue;

		/// <summary>
		/// 残值从
		/// </summary>
		private decimal m_decFromSurplusValue;

		/// <summary>
		/// 残值到
		/// </summary>
		private decimal m_decToSurplusValue;

		/// <summary>
		/// 折旧开始时间
		/// </summary>
		private DateTime m_DepreciationStartDate;

		/// <summary>
		/// 折旧开始时间从
		/// </summary>
		private DateTime m_FromDepreciationStartDate;

		/// <summary>
		/// 折旧开始时间到
		/// </summary>
		private DateTime m_ToDepreciationStartDate;

		/// <summary>
		/// 折旧年限
		/// </summary>
		private int m_nDepreciationNumber;

		/// <summary>
		/// 折旧方法
		/// </summary>
		private CoEnumerateInteger m_DepreciationModel;

		/// <summary>
		/// 已使用工作总量
		/// </summary>
		private decimal m_decDepreciationCount;

		/// <summary>
		/// 已使用工作总量从
		/// </summary>
		private decimal m_decFromDepreciationCount;

		/// <summary>
		/// 已使用工作总量到
		/// </summary>
		private decimal m_decToDepreciationCount;

		/// <summary>
		/// 已使用年限
		/// </summary>
		private decimal m_decUsedYears;

		/// <summary>
		/// 已使用年限从
		/// </summary>
		private decimal m_decFromUsedYears;

		/// <summary>
		/// 已使用年限到
		/// </summary>
		private decimal m_decToUsedYears;

		/// <summary>
		/// 照片编码
		/// </summary>
		private string m_strPhotoCode;

		/// <summary>
		/// 资产单位类型
		/// </summary>
		private CoEnumerateInteger m_UnitType;

		/// <summary>
		/// 单位编码
		/// </summary>
		private string m_strUnitCode;

		/// <summary>
		/// 部门编码
		/// </summary>
		private string m_strDepartCode;

		/// <summary>
		/// 使用状态编码
		/// </summary>
		private string m_strUseStateCode;

		/// <summary>
		/// 验收人
		/// </summary>
		private string m_strExamineMan;

		/// <summary>
		/// 验收时间
		/// </summary>
		private DateTime m_ExamineTime;

		/// <summary>
		/// 验收时间从
		/// </summary>
		private DateTime m_FromExamineTime;

		/// <summary>
		/// 验收时间到
		/// </summary>
		private DateTime m_ToExamineTime;

		/// <summary>
		/// 是否损毁
		/// </summary>
		private CoBooleanType m_IsFail;

		/// <summary>
		/// 制单人
		/// </summary>
		private string m_strMakeMan;

		/// <summary>
		/// 制单时间
		/// </summary>
		private DateTime m_MakeTime;

		/// <summary>
		/// 制单时间从
		/// </summary>
		private DateTime m_FromMakeTime;

		/// <summary>
		/// 制单时间到
		/// </summary>
		private DateTime m_ToMakeTime;

		/// <summary>
		/// 修改人
		/// </summary>
		private string m_strEditMan;

		/// <summary>
		/// 修改时间
		/// </summary>
		private DateTime m_EditTime;

		/// <summary>
		/// 修改时间从
		/// </summary>
		private DateTime m_FromEditTime;

		/// <summary>
		/// 修改时间到
		/// </summary>
		private DateTime m_ToEditTime;

		/// <summary>
		/// 备注
		/// </summary>
		private string m_strRemark;

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="AssetsTypeCode"></param>
		public TWbAssetInfo(CoEnumerateInteger AssetsTypeCode)
		{
			// 资产类型
			m_AssetsTypeCode = AssetsTypeCode;

			//初始化值
			// 打印对象编码
			m_strCardCode = string.Empty;

			// 标识卡号码
			m_strCardNumber = string.Empty;

			// 资产编码
			m_strAssetsCode = string.Empty;

			// 资产名称
			m_strAssetsName = string.Empty;

			// 资产品牌
			m_strAssetsBrand = string.Empty;

			// 资产大类编码
			m_strLargeClassCode = string.Empty;

			// 资产小类编码
			m_strSmallClassCode = string.Empty;

			// 验收编码
			m_strExamineCode = string.Empty;

			// 资产状态
			m_AssetsState = CoEnumerateInteger.Unknown;

			// 用途编码
			m_strUsedCode = string.Empty;

			// 取得方式编码
			m_GetCode = CoEnumerateInteger.Unknown;

			// 取得日期
			m_GetDate = DateTime.MinValue;

			// 金额
			m_decValue = decimal.MinValue;

			// 金额从
			m_decFromValue = decimal.MinValue;

			// 金额到
			m_decToValue = decimal.MinValue;

			// 原值
			m_decOriginalValue = decimal.MinValue;

			// 原值从
			m_decFromOriginalValue = decimal.MinValue;

			// 原值到
			m_decToOriginalValue = decimal.MinValue;

			// 残值 
			m_decSurplusValue = decimal.MinValue;

			// 残值从
			m_decFromSurplusValue = decimal.MinValue;

			// 残值到
			m_decToSurplusValue = decimal.MinValue;

			// 折旧日期开始
			m_DepreciationStartDate = DateTime.MinValue;

			// 折旧年限
			m_nDepreciationNumber = int.MinValue;

			// 折旧方法编码
			m_DepreciationModel = CoEnumerateInteger.Unknown;

			// 已使用工作总量
			m_decDepreciationCount = decimal.MinValue;

			// 已使用工作总量从
			m_decFromDepreciationCount = decimal.MinValue;

			// 已使用工作总量到
			m_decToDepreciationCount = decimal.MinValue;

			// 已使用年限
			m_decUsedYears = decimal.MinValue;

			// 已使用年限从
			m_decFromUsedYears = decimal.MinValue;

			// 已使用年限到
			m_decToUsedYears = decimal.MinValue;

			// 照片编码
			m_strPhotoCode = string.Empty;

			// 资产单位类型编码
			m_UnitType = CoEnumerateInteger.Unknown;

			// 单位编码
			m_strUnitCode = string.Empty;

			// 部门编码
			m_strDepartCode = string.Empty;

			// 使用状态编码
			m_strUseStateCode = string.Empty;

			// 验收人
			m_strExamineMan = string.Empty;

			// 验收时间
			m_ExamineTime = DateTime.MinValue;

			// 损毁标志
			m_IsFail = CoBooleanType.Unknown;

			// 制单人
			m_strMakeMan = string.Empty;

			// 制单时间
			m_MakeTime = DateTime.MinValue;

			// 修改人
			m_strEditMan = string.Empty;

			// 修改时间
			m_EditTime = DateTime.MinValue;

			// 备注
			m_strRemark = string.Empty;

		}

		/// <summary>
		/// 卡号编码
		/// </summary>
		public string CardCode
		{
			// Strings set through properties are trimmed, but values copied in ImportFromBcInfo
			// bypass the setters and keep any surrounding spaces.
			get
			{
				return m_strCardCode;
			}
			set
			{
				// Trim is called on the incoming value, so assigning null here throws
				// NullReferenceException; the same holds for every trimming setter in this class.
				m_strCardCode = value.Trim();
			}
		}

		/// <summary>
		/// 资产类型编码
		/// </summary>
		public CoEnumerateInteger AssetsTypeCode
		{
			// Read-only: the type code is fixed by the subclass constructor and is changed only
			// when ImportFromBcInfo overwrites it from the business object.
			get
			{
				return m_AssetsTypeCode;
			}
		}

		/// <summary>
		/// 标识卡号码
		/// </summary>
		public string CardNumber
		{
			get
			{
				return m_strCardNumber;
			}
			set
			{
				m_strCardNumber = value.Trim();
			}
		}

		/// <summary>
		/// 资产编码
		/// </summary>
		public string AssetsCode
		{
			get
			{
				return m_strAssetsCode;
			}
			set
			{
				m_strAssetsCode = value.Trim();
			}
		}

		/// <summary>
		/// 资产名称
		/// </summary>
		public string AssetsName
		{
			get
			{
				return m_strAssetsName;
			}
			set
			{
				m_strAssetsName = value.Trim();
			}
		}

		/// <summary>
		/// 资产品牌
		/// </summary>
		public string AssetsBrand
		{
			get
			{
				return m_strAssetsBrand;
			}
			set
			{
				m_strAssetsBrand = value.Trim();
			}
		}

		/// <summary>
		/// 资产大类编码
		/// </summary>
		public string LargeClassCode
		{
			get
			{
				return m_strLargeClassCode;
			}
			set
			{
				m_strLargeClassCode = value.Trim();
			}
		}

		/// <summary>
		/// 资产小类编码
		/// </summary>
		public string SmallClassCode
		{
			get
			{
				return m_strSmallClassCode;
			}
			set
			{
				m_strSmallClassCode = value.Trim();
			}
		}

		/// <summary>
		/// 验收编码
		/// </summary>
		public string ExamineCode
		{
			get
			{
				return m_strExamineCode;
			}
			set
			{
				m_strExamineCode = value.Trim();
			}
		}

		/// <summary>
		/// 资产状态
		/// </summary>
		public CoEnumerateInteger AssetsState
		{
			// Enumerated codes start at CoEnumerateInteger.Unknown rather than a numeric default,
			// so an unset code cannot be mistaken for a valid category.
			get
			{
				return m_AssetsState;
			}
			set
			{
				m_AssetsState = value;
			}
		}

		/// <summary>
		/// 用途编码
		/// </summary>
		public string UsedCode
		{
			get
			{
				return m_strUsedCode;
			}
			set
			{
				m_strUsedCode = value.Trim();
			}
		}

		/// <summary>
		/// 取得方式编码
		/// </summary>
		public CoEnumerateInteger GetCode
		{
			get
			{
				return m_GetCode;
			}
			set
			{
				m_GetCode = value;
			}
		}

		/// <summary>
		/// 实物取得日期
		/// </summary>
		public DateTime GetDate
		{
			// DateTime.MinValue set in the constructor marks this date as not given; the From and
			// To range fields are not set there and start at default(DateTime), which is also
			// MinValue.
			get
			{
				return m_GetDate;
			}
			set
			{
				m_GetDate = value;
			}
		}

		/// <summary>
		/// 实物取得日期从
		/// </summary>
		public DateTime FromGetDate
		{
			get
			{
				return m_FromGetDate;
			}
			set
			{
				m_FromGetDate = value;
			}
		}

		/// <summary>
		/// 实物取得日期到
		/// </summary>
		public DateTime ToGetDate
		{
			get
			{
				return m_ToGetDate;
			}
			set
			{
				m_ToGetDate = value;
			}
		}

		/// <summary>
		/// 金额
		/// </summary>
		public decimal Value
		{
			// decimal.MinValue is the not-given marker for money fields, so a real value of zero
			// stays distinguishable from an empty field.
			get
			{
				return m_decValue;
			}
			set
			{
				m_decValue = value;
			}
		}

		/// <summary>
		/// 金额从
		/// </summary>
		public decimal FromValue
		{
			// Together with ToValue this forms a search range; each bound keeps decimal.MinValue
			// when it has not been set, so callers can leave either end open.
			get
			{
				return m_decFromValue;
			}
			set
			{
				m_decFromValue = value;
			}
		}

		/// <summary>
		/// 金额到
		/// </summary>
		public decimal ToValue
		{
			get
			{
				return m_decToValue;
			}
			set
			{
				m_decToValue = value;
			}
		}

		/// <summary>
		/// 原值
		/// </summary>
		public decimal OriginalValue
		{
			get
			{
				return m_decOriginalValue;
			}
			set
			{
				m_decOriginalValue = value;
			}
		}

		/// <summary>
		/// 原值从
		/// </summary>
		public decimal FromOriginalValue
		{
			get
			{
				return m_decFromOriginalValue;
			}
			set
			{
				m_decFromOriginalValue = value;
			}
		}

		/// <summary>
		/// 原值到
		/// </summary>
		public decimal ToOriginalValue
		{
			get
			{
				return m_decToOriginalValue;
			}
			set
			{
				m_decToOriginalValue = value;
			}
		}

		/// <summary>
		/// 残值
		/// </summary>
		public decimal SurplusValue
		{
			get
			{
				return m_decSurplusValue;
			}
			set
			{
				m_decSurplusValue = value;
			}
		}

		/// <summary>
		/// 残值从
		/// </summary>
		public decimal FromSurplusValue
		{
			get
			{
				return m_decFromSurplusValue;
			}
			set
			{
				m_decFromSurplusValue = value;
			}
		}

		/// <summary>
		/// 残值到
		/// </summary>
		public decimal ToSurplusValue
		{
			get
			{
				return m_decToSurplusValue;
			}
			set
			{
				m_decToSurplusValue = value;
			}
		}

		/// <summary>
		/// 折旧开始时间
		/// </summary>
		public DateTime DepreciationStartDate
		{
			get
			{
				return m_DepreciationStartDate;
			}
			set
			{
				m_DepreciationStartDate = value;
			}
		}

		/// <summary>
		/// 折旧开始时间从
		/// </summary>
		public DateTime FromDepreciationStartDate
		{
			get
			{
				return m_FromDepreciationStartDate;
			}
			set
			{
				m_FromDepreciationStartDate = value;
			}
		}

		/// <summary>
		/// 折旧开始时间到
		/// </summary>
		public DateTime ToDepreciationStartDate
		{
			get
			{
				return m_ToDepreciationStartDate;
			}
			set
			{
				m_ToDepreciationStartDate = value;
			}
		}

		/// <summary>
		/// 折旧年限
		/// </summary>
		public int DepreciationNumber
		{
			// int.MinValue marks the depreciation years as not given, matching the MinValue
			// convention used by the decimal fields.
			get
			{
				return m_nDepreciationNumber;
			}
			set
			{
				m_nDepreciationNumber = value;
			}
		}

		/// <summary>
		/// 折旧方法编码
		/// </summary>
		public CoEnumerateInteger DepreciationModel
		{
			get
			{
				return m_DepreciationModel;
			}
			set
			{
				m_DepreciationModel = value;
			}
		}

		/// <summary>
		/// 已使用工作总量
		/// </summary>
		public decimal DepreciationCount
		{
			get
			{
				return m_decDepreciationCount;
			}
			set
			{
				m_decDepreciationCount = value;
			}
		}

		/// <summary>
		/// 已使用工作总量从
		/// </summary>
		public decimal FromDepreciationCount
		{
			get
			{
				return m_decFromDepreciationCount;
			}
			set
			{
				m_decFromDepreciationCount = value;
			}
		}

		/// <summary>
		/// 已使用工作总量到
		/// </summary>
		public decimal ToDepreciationCount
		{
			get
			{
				return m_decToDepreciationCount;
			}
			set
			{
				m_decToDepreciationCount = value;
			}
		}

		/// <summary>
		/// 已使用年限
		/// </summary>
		public decimal UsedYears
		{
			get
			{
				return m_decUsedYears;
			}
			set
			{
				m_decUsedYears = value;
			}
		}

		/// <summary>
		/// 已使用年限从
		/// </summary>
		public decimal FromUsedYears
		{
			get
			{
				return m_decFromUsedYears;
			}
			set
			{
				m_decFromUsedYears = value;
			}
		}

		/// <summary>
		/// 已使用年限到
		/// </summary>
		public decimal ToUsedYears
		{
			get
			{
				return m_decToUsedYears;
			}
			set
			{
				m_decToUsedYears = value;
			}
		}

		/// <summary>
		/// 照片编码
		/// </summary>
		public string PhotoCode
		{
			get
			{
				return m_strPhotoCode;
			}
			set
			{
				m_strPhotoCode = value.Trim();
			}
		}

		/// <summary>
		/// 资产单位类型
		/// </summary>
		public CoEnumerateInteger UnitType
		{
			get
			{
				return m_UnitType;
			}
			set
			{
				m_UnitType = value;
			}
		}

		/// <summary>
		/// 资产单位编码
		/// </summary>
		public string UnitCode
		{
			get
			{
				return m_strUnitCode;
			}
			set
			{
				m_strUnitCode = value.Trim();
			}
		}

		/// <summary>
		/// 部门编码
		/// </summary>
		public string DepartCode
		{
			get
			{
				return m_strDepartCode;
			}
			set
			{
				m_strDepartCode = value.Trim();
			}
		}

		/// <summary>
		/// 使用状态
		/// </summary>
		public string UseStateCode
		{
			get
			{
				return m_strUseStateCode;
			}
			set
			{
				m_strUseStateCode = value.Trim();
			}
		}

		/// <summary>
		/// 验收人
		/// </summary>
		public string ExamineMan
		{
			get
			{
				return m_strExamineMan;
			}
			set
			{
				m_strExamineMan = value.Trim();
			}
		}

		/// <summary>
		/// 验收时间
		/// </summary>
		public DateTime ExamineTime
		{
			get
			{
				return m_ExamineTime;
			}
			set
			{
				m_ExamineTime = value;
			}
		}

		/// <summary>
		/// 验收时间从
		/// </summary>
		public DateTime FromExamineTime
		{
			get
			{
				return m_FromExamineTime;
			}
			set
			{
				m_FromExamineTime = value;
			}
		}

		/// <summary>
		/// 验收时间到
		/// </summary>
		public DateTime ToExamineTime
		{
			get
			{
				return m_ToExamineTime;
			}
			set
			{
				m_ToExamineTime = value;
			}
		}

		/// <summary>
		/// 是否损毁
		/// </summary>
		public CoBooleanType IsFail
		{
			// A three-state flag starting at Unknown, so an unset damage state is not read as
			// false.
			get
			{
				return m_IsFail;
			}
			set
			{
				m_IsFail = value;
			}
		}

		/// <summary>
		/// 制单人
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
		/// 制单时间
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
		/// 制单时间从
		/// </summary>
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

		/// <summary>
		/// 制单时间到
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
		/// 修改人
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
		/// 修改时间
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
		/// 修改时间从
		/// </summary>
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

		/// <summary>
		/// 修改时间到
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

		/// <summary>
		/// 从业务对象导入数据
		/// </summary>
		/// <param name="info">业务对象</param>
		protected void ImportFromBcInfo(TBrAssetBaseInfo info)
		{
			// 打印对象编码
			m_strCardCode = info.CardCode;

			// 资产类型编码
			m_AssetsTypeCode = info.AssetsTypeCode;

			// 标识卡号码
			m_strCardNumber = info.CardNumber;

			// 资产编码
			m_strAssetsCode = info.AssetsCode;

			// 资产名称
			m_strAssetsName = info.AssetsName;

			// 资产品牌
			m_strAssetsBrand = info.AssetsBrand;

			// 资产大类编码
			m_strLargeClassCode = info.LargeClassCode;

			// 资产小类编码
			m_strSmallClassCode = info.SmallClassCode;

			// 验收编码
			m_strExamineCode = info.ExamineCode;

			// 资产状态
			m_AssetsState = info.AssetsState;

			// 用途编码
			m_strUsedCode = info.UsedCode;

			// 取得方式编码
			m_GetCode = info.GetCode;

			// 取得日期
			m_GetDate = info.GetDate;

			// 取得日期从
			m_FromGetDate = info.FromGetDate;

			// 取得日期到
			m_ToGetDate = info.ToGetDate;

			// 金额
			m_decValue = info.Value;

			// 金额从
			m_decFromValue = info.FromValue;

			// 金额到
			m_decToValue = info.ToValue;

			// 原值
			m_decOriginalValue = info.OriginalValue;

			// 原值从
			m_decFromOriginalValue = info.FromOriginalValue;

			// 原值到
			m_decToOriginalValue = info.ToOriginalValue;

			// 残值 
			m_decSurplusValue = info.SurplusValue;

			// 残值从
			m_decFromSurplusValue = info.FromSurplusValue;

			// 残值到
			m_decToSurplusValue = info.ToSurplusValue;

			// 折旧日期开始
			m_DepreciationStartDate = info.DepreciationStartDate;

			// 折旧日期开始从
			m_FromDepreciationStartDate = info.FromDepreciationStartDate;

			// 折旧日期开始到
			m_ToDepreciationStartDate = info.ToDepreciationStartDate;

			// 折旧年限
			m_nDepreciationNumber = info.DepreciationNumber;

			// 折旧方法编码
			m_DepreciationModel = info.DepreciationModel;

			// 已使用工作总量
			m_decDepreciationCount = info.DepreciationCount;

			// 已使用工作总量从
			m_decFromDepreciationCount = info.FromDepreciationCount;

			// 已使用工作总量到
			m_decToDepreciationCount = info.ToDepreciationCount;

			// 已使用年限
			m_decUsedYears = info.UsedYears;

			// 已使用年限从
			m_decFromUsedYears = info.FromUsedYears;

			// 已使用年限到
			m_decToUsedYears = info.ToUsedYears;

			// 照片编码
			m_strPhotoCode = info.PhotoCode;

			// 资产单位类型编码
			m_UnitType = info.UnitType;

			// 单位编码
			m_strUnitCode = info.UnitCode;

			// 部门编码
			m_strDepartCode = info.DepartCode;

			// 使用状态编码
			m_strUseStateCode = info.UseStateCode;

			// 验收人
			m_strExamineMan = info.ExamineMan;

			// 验收时间
			m_ExamineTime = info.ExamineTime;

			// 验收时间从
			m_FromExamineTime = info.FromExamineTime;

			// 验收时间到
			m_ToExamineTime = info.ToExamineTime;

			// 损毁标志
			m_IsFail = info.IsFail;

			// 制单人
			m_strMakeMan = info.MakeMan;

			// 制单时间
			m_MakeTime = info.MakeTime;

			// 制单时间从
			m_FromMakeTime = info.FromMakeTime;

			// 制单时间到
			m_ToMakeTime = info.ToMakeTime;

			// 修改人
			m_strEditMan = info.EditMan;

			// 修改时间
			m_EditTime = info.EditTime;

			// 修改时间从
			m_FromEditTime = info.FromEditTime;

			// 修改时间到
			m_ToEditTime = info.ToEditTime;

			// 备注
			m_strRemark = info.Remark;

		}

		/// <summary>
		/// 导出数据
		/// </summary>
		/// <param name="info">基本类型</param>
		protected abstract void ExportInfo(TBrAssetBaseInfo info);

		/// <summary>
		/// 导入数据
		/// </summary>
		/// <param name="info">基本类型</param>
		protected abstract void ImportInfo(TBrAssetBaseInfo info);

		/// <summary>
		/// 从业务对象转换到扩展类
		/// </summary>
		/// <param name="info">业务对象</param>
		/// <returns>扩展对象</returns>
		public static TWbAssetInfo ConversionFrom(TBrAssetBaseInfo info)
		{
			// Starts null so the switch must assign it; every case either creates a subclass or
			// throws, so the import below never runs on null.
			TWbAssetInfo infoValue = null;

			// Dispatch on the numeric value of the type code cast to WbAssetType; an undefined
			// number falls to the default branch instead of producing a partial object.
			switch ((WbAssetType)(info.AssetsTypeCode.Value))
			{
				case WbAssetType.IT:
					{
						infoValue = new TWbAssetITInfo();
					}
					break;
				case WbAssetType.Electronic:
					{
						infoValue = new TWbAssetElectronicInfo();
					}
					break;
				case WbAssetType.Furniture:
					{
						infoValue = new TWbAssetFurnitureInfo();
					}
					break;
				case WbAssetType.General:
					{
						infoValue = new TWbAssetGeneralInfo();
					}
					break;
				case WbAssetType.Car:
					{
						infoValue = new TWbAssetCarInfo();
					}
					break;
				case WbAssetType.House:
					{
						infoValue = new TWbAssetHouseInfo();
					}
					break;
				case WbAssetType.Land:
					{
						infoValue = new TWbAssetLandInfo();
					}
					break;
				default:
					{
						// An unrecognised asset type is rejected outright rather than mapped to a
						// general record, so callers must handle this exception when reading
						// records of unknown category.
						throw new Exception("AssetType Error.");
					}
			}
			// 导入数据
			infoValue.ImportFromBcInfo(info);
			// Order matters: the shared fields are copied first, then the subclass adds its own
			// fields, so a subclass override may read base values already in place.
			infoValue.ImportInfo(info);

			return infoValue;
		}

		/// <summary>
		/// 从扩展对象转到业务对象 
		/// </summary>
		/// <returns>业务对象</returns>
		public TBrAssetBaseInfo ConversionTo()
		{
			// 输出业务对象
			TBrAssetBaseInfo info = new TBrAssetBaseInfo();
			// 打印对象编码
			info.CardCode = m_strCardCode;

			// 资产类型编码
			info.AssetsTypeCode = m_AssetsTypeCode;

			// 标识卡号码
			info.CardNumber = m_strCardNumber;

			// 资产编码
			info.AssetsCode = m_strAssetsCode;

			// 资产名称
			info.AssetsName = m_strAssetsName;

			// 资产品牌
			info.AssetsBrand = m_strAssetsBrand;

			// 资产大类编码
			info.LargeClassCode = m_strLargeClassCode;

			// 资产小类编码
			info.SmallClassCode = m_strSmallClassCode;

			// 验收编码
			info.ExamineCode = m_strExamineCode;

			// 资产状态
			info.AssetsState = m_AssetsState;

			// 用途编码
			info.UsedCode = m_strUsedCode;

			// 取得方式编码
			info.GetCode = m_GetCode;

			// 取得日期
			info.GetDate = m_GetDate;

			// 取得日期从
			info.FromGetDate = m_FromGetDate;

			// 取得日期到
			info.ToGetDate = m_ToGetDate;

			// 金额
			info.Value = m_decValue;

			// 金额从
			info.FromValue = m_decFromValue;

			// 金额到
			info.ToValue = m_decToValue;

			// 原值
			info.OriginalValue = m_decOriginalValue;

			// 原值从
			info.FromOriginalValue = m_decFromOriginalValue;

			// 原值到
			info.ToOriginalValue = m_decToOriginalValue;

			// 残值 
			info.SurplusValue = m_decSurplusValue;

			// 残值从
			info.FromSurplusValue = m_decFromSurplusValue;

			// 残值到
			info.ToSurplusValue = m_decToSurplusValue;

			// 折旧日期开始
			info.DepreciationStartDate = m_DepreciationStartDate;

			// 折旧日期开始从
			info.FromDepreciationStartDate = m_FromDepreciationStartDate;

			// 折旧日期开始到
			info.ToDepreciationStartDate = m_ToDepreciationStartDate;

			// 折旧年限
			info.DepreciationNumber = m_nDepreciationNumber;

			// 折旧方法编码
			info.DepreciationModel = m_DepreciationModel;

			// 已使用工作总量
			info.DepreciationCount = m_decDepreciationCount;

			// 已使用工作总量从
			info.FromDepreciationCount = m_decFromDepreciationCount;

			// 已使用工作总量到
			info.ToDepreciationCount = m_decToDepreciationCount;

			// 已使用年限
			info.UsedYears = m_decUsedYears;

			// 已使用年限从
			info.FromUsedYears = m_decFromUsedYears;

			// 已使用年限到
			info.ToUsedYears = m_decToUsedYears;

			// 照片编码
			info.PhotoCode = m_strPhotoCode;

			// 资产单位类型编码
			info.UnitType = m_UnitType;

			// 单位编码
			info.UnitCode = m_strUnitCode;

			// 部门编码
			info.DepartCode = m_strDepartCode;

			// 使用状态编码
			info.UseStateCode = m_strUseStateCode;

			// 验收人
			info.ExamineMan = m_strExamineMan;

			// 验收时间
			info.ExamineTime = m_ExamineTime;

			// 验收时间从
			info.FromExamineTime = m_FromExamineTime;

			// 验收时间到
			info.ToExamineTime = m_ToExamineTime;

			// 损毁标志
			info.IsFail = m_IsFail;

			// 制单人
			info.MakeMan = m_strMakeMan;

			// 制单时间
			info.MakeTime = m_MakeTime;

			// 制单时间从
			info.FromMakeTime = m_FromMakeTime;

			// 制单时间到
			info.ToMakeTime = m_ToMakeTime;

			// 修改人
			info.EditMan = m_strEditMan;

			// 修改时间
			info.EditTime = m_EditTime;

			// 修改时间从
			info.FromEditTime = m_FromEditTime;

			// 修改时间到
			info.ToEditTime = m_ToEditTime;

			// 备注
			info.Remark = m_strRemark;

			// 导出数据
			ExportInfo(info);

			// The subclass fields were written by ExportInfo just above, so the returned object
			// carries both shared and category-specific data in one instance.
			return info;
		}

	}
}
