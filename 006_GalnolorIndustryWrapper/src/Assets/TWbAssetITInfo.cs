/*
 * Holds the IT-asset fields of an asset record on top of TWbAssetInfo, and copies them to and from
 * a TBrAssetBaseInfo through the ExportInfo and ImportInfo overrides. The constructor gives each
 * string an empty value, the depreciation flag CoBooleanType.Unknown and each date
 * DateTime.MinValue. String setters trim their input, while ImportInfo writes the fields directly,
 * so imported values keep whatever spacing and nulls the source carries.
 */
namespace Galnolor.IndustryWrapper.Assets
{
	using System;
	using Galnolor.CoDatabase;
	using Galnolor.CoCommon.ForAffair;
	using Galnolor.CoBusiness;
	using Galnolor.EpsInterface.AssetBaseInfo;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// IT类资产信息
	/// </summary>
	[Serializable]
	public class TWbAssetITInfo : TWbAssetInfo
	{
		#region 成员变量
		/// <summary>
		/// 否提折旧	
		/// </summary>
		private CoBooleanType m_IsDepreciation;

		/// <summary>
		/// 放置地点
		/// </summary>
		private string m_strSaveAddress;

		/// <summary>
		/// 后台用户编码
		/// </summary>
		private string m_strUserCode;

		/// <summary>
		/// 资产用途
		/// </summary>
		private string m_strUseDirection;

		/// <summary>
		/// 使用日期
		/// </summary>
		private DateTime m_UseDate;

		/// <summary>
		/// 使用开始时间
		/// </summary>
		private DateTime m_FromUseDate;

		/// <summary>
		/// 使用结束日期
		/// </summary>
		private DateTime m_ToUseDate;
		/// <summary>
		///  规格型号
		/// </summary>
		private string m_strModel;
		/// <summary>
		///  计量单位
		/// </summary>
		private string m_strMeasureCode;
		/// <summary>
		///  保修期结束日期
		/// </summary>
		private DateTime m_WarrantyEndDate;
		/// <summary>
		///  保修期结束日期开始时间
		/// </summary>
		private DateTime m_FromWarrantyEndDate;
		/// <summary>
		///  保修期结束日期结束日期
		/// </summary>
		private DateTime m_ToWarrantyEndDate;
		#endregion

		/// <summary>
		/// 构造子
		/// </summary>
		public TWbAssetITInfo()
			: base(new CoEnumerateInteger(0))
		{

			// Starts at CoBooleanType.Unknown rather than False; ExportInfo passes the value on
			// unchanged, so a flag that was never set reaches the TBrAssetBaseInfo as Unknown.
			m_IsDepreciation = CoBooleanType.Unknown;
			// Empty strings rather than null keep the getters from returning null until ImportInfo
			// copies a null in.
			m_strSaveAddress = "";
			m_strUserCode = "";
			m_strUseDirection = "";
			m_strModel = "";
			m_strMeasureCode = "";
			
			// All six dates, both From/To pairs included, start at DateTime.MinValue; nothing in
			// this class checks that a From date lies before its To date.
			m_UseDate = DateTime.MinValue;
			m_FromUseDate = DateTime.MinValue;
			m_ToUseDate = DateTime.MinValue;
			m_WarrantyEndDate = DateTime.MinValue;
			m_FromWarrantyEndDate = DateTime.MinValue;
			m_ToWarrantyEndDate = DateTime.MinValue;
		}

		#region 属性
		/// <summary>
		/// 否提折旧
		/// </summary>
		public CoBooleanType IsDepreciation
		{
			get
			{
				return m_IsDepreciation;
			}

			set
			{
				m_IsDepreciation = value;
			}
		}

		/// <summary>
		/// 规格型号
		/// </summary>
		public string Model
		{
			get
			{
				return m_strModel;
			}

			set
			{
				// Trim is called on the value directly, so assigning null throws
				// NullReferenceException, and "  X1 " is stored as "X1"; UseDirection,
				// MeasureCode, SaveAddress and UserCode follow the same rule.
				m_strModel = value.Trim();
			}
		}

		/// <summary>
		/// 资产用途
		/// </summary>
		public string UseDirection
		{
			get
			{
				return m_strUseDirection;
			}

			set
			{
				m_strUseDirection = value.Trim();
			}
		}

		/// <summary>
		/// 使用日期
		/// </summary>
		public DateTime UseDate
		{
			get
			{
				return m_UseDate;
			}

			set
			{
				m_UseDate = value;
			}
		}

		/// <summary>
		/// 使用开始时间
		/// </summary>
		public DateTime FromUseDate
		{
			get
			{
				return m_FromUseDate;
			}

			set
			{
				m_FromUseDate = value;
			}
		}

		/// <summary>
		/// 使用结束日期
		/// </summary>
		public DateTime ToUseDate
		{
			get
			{
				return m_ToUseDate;
			}

			set
			{
				m_ToUseDate = value;
			}
		}

		/// <summary>
		/// 保修期结束日期
		/// </summary>
		public DateTime WarrantyEndDate
		{
			get
			{
				return m_WarrantyEndDate;
			}

			set
			{
				m_WarrantyEndDate = value;
			}
		}

		/// <summary>
		/// 保修期结束日开始时间
		/// </summary>
		public DateTime FromWarrantyEndDate
		{
			get
			{
				return m_FromWarrantyEndDate;
			}

			set
			{
				m_FromWarrantyEndDate = value;
			}
		}

		/// <summary>
		/// 保修期结束日结束日期
		/// </summary>
		public DateTime ToWarrantyEndDate
		{
			get
			{
				return m_ToWarrantyEndDate;
			}

			set
			{
				m_ToWarrantyEndDate = value;
			}
		}
		/// <summary>
		/// 计量单位
		/// </summary>
		public string MeasureCode
		{
			get
			{
				return m_strMeasureCode;
			}

			set
			{
				m_strMeasureCode = value.Trim();
			}
		}

		/// <summary>
		/// 放置地点
		/// </summary>
		public string SaveAddress
		{
			get
			{
				return m_strSaveAddress;
			}

			set
			{
				m_strSaveAddress = value.Trim();
			}
		}

		/// <summary>
		/// 后台用户编码
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Int")]
		public string UserCode
		{
			get
			{
				return m_strUserCode;
			}

			set
			{
				m_strUserCode = value.Trim();
			}
		}
		#endregion
		#region 保护成员函数
		/// <summary>
		/// 输出信息实例
		/// </summary>
		/// <param name="info">输出的信息值</param>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0#")]
		protected override void ExportInfo(TBrAssetBaseInfo info)
		{
			// Copies all twelve fields one to one onto info without trimming again; info must not
			// be null, since the first assignment would throw NullReferenceException.
			info.IsDepreciation = m_IsDepreciation;
			info.Model = m_strModel;
			info.UseDirection = m_strUseDirection;
			info.UseDate = m_UseDate;
			info.FromUseDate = m_FromUseDate;
			info.ToUseDate = m_ToUseDate;
			info.WarrantyEndDate = m_WarrantyEndDate;
			info.FromWarrantyEndDate = m_FromWarrantyEndDate;
			info.ToWarrantyEndDate = m_ToWarrantyEndDate;
			info.MeasureCode = m_strMeasureCode;
			info.SaveAddress = m_strSaveAddress;
			info.UserCode = m_strUserCode;
		}
		/// <summary>
		/// 输入信息实例
		/// </summary>
		/// <param name="info">输入的信息值</param>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0#")]
		protected override void ImportInfo(TBrAssetBaseInfo info)
		{
			// Writes straight to the fields, bypassing the trimming setters, so strings arrive
			// exactly as info holds them, null included; a later ExportInfo hands the same values
			// back.
			m_IsDepreciation = info.IsDepreciation;
			m_strModel = info.Model;
			m_strUseDirection = info.UseDirection;
			m_UseDate = info.UseDate;
			m_FromUseDate = info.FromUseDate;
			m_ToUseDate = info.ToUseDate;
			m_WarrantyEndDate = info.WarrantyEndDate;
			m_FromWarrantyEndDate = info.FromWarrantyEndDate;
			m_ToWarrantyEndDate = info.ToWarrantyEndDate;
			m_strMeasureCode = info.MeasureCode;
			m_strSaveAddress = info.SaveAddress;
			m_strUserCode = info.UserCode;
		}
		#endregion
	}
}
