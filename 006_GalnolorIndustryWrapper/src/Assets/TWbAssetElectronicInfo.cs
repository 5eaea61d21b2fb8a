/*
 * Holds the electronic-asset fields that extend the shared asset record in TWbAssetInfo, and
 * copies them to and from a TBrAssetBaseInfo business object. TWbAssetInfo.ConversionFrom creates
 * this class when the business object's type code is Electronic. It fills the shared fields
 * through ImportFromBcInfo and then calls ImportInfo here. ConversionTo copies the shared fields
 * into a new business object and then calls ExportInfo here. String setters trim their input, but
 * import writes fields directly, so text read from a business object keeps any surrounding spaces.
 */
using System;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface;
using Galnolor.EpsInterface.AssetBaseInfo;

namespace Galnolor.IndustryWrapper.Assets
{
    /// <summary>
    /// 电子类
    /// </summary>
    [Serializable]
    public class TWbAssetElectronicInfo
        : TWbAssetInfo
    {
        /// <summary>
        /// 是否发生折旧
        /// </summary>
        private CoBooleanType m_IsDepreciation;

        /// <summary>
        /// 存放地点
        /// </summary>
        private string m_strSaveAddress;

        /// <summary>
        /// 领用人编码
        /// </summary>
        private string m_strUserCode;

        /// <summary>
        /// 用途
        /// </summary>
        private string m_strUseDirection;
        /// <summary>
        /// 启用日期
        /// </summary>
        private DateTime m_UseDate;

        /// <summary>
        /// 启用日期从
        /// </summary>
        private DateTime m_FromUseDate;

        /// <summary>
        /// 启用日期到
        /// </summary>
        private DateTime m_ToUseDate;

        /// <summary>
        /// 规格型号
        /// </summary>
        private string m_strModel;

        /// <summary>
        /// 计量单位编码
        /// </summary>
        private string m_strMeasureCode;

        /// <summary>
        /// 保修期
        /// </summary>
        private DateTime m_WarrantyEndDate;

        /// <summary>
        /// 保修期从
        /// </summary>
        private DateTime m_FromWarrantyEndDate;

        /// <summary>
        /// 保修期到
        /// </summary>
        private DateTime m_ToWarrantyEndDate;

		/// <summary>
		/// The base constructor stores the Electronic type code, which is the value ConversionFrom
		/// switches on to choose this class; ImportFromBcInfo later overwrites it with the business
		/// object's own code.
		/// </summary>
		public TWbAssetElectronicInfo()
			: base(new CoEnumerateInteger((int)WbAssetType.Electronic))
		{
			// Depreciation starts as Unknown rather than true or false, matching how the base
			// class starts its own flag and enumerations.
			m_IsDepreciation = CoBooleanType.Unknown;
			// Strings start empty, not null, so a freshly built object that is exported hands
			// empty strings, not nulls, to the business object.
			m_strSaveAddress = "";
			m_strUserCode = "";
			m_strUseDirection = "";
			m_strModel = "";
			m_strMeasureCode = "";
			// All six dates, including each From/To pair, start at DateTime.MinValue, the same
			// starting value the base class gives its dates.
			m_UseDate = DateTime.MinValue;
			m_FromUseDate = DateTime.MinValue;
			m_ToUseDate = DateTime.MinValue;
			m_WarrantyEndDate = DateTime.MinValue;
			m_FromWarrantyEndDate = DateTime.MinValue;
			m_ToWarrantyEndDate = DateTime.MinValue;
		}

        /// <summary>
        /// 是否发生折旧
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
                // Trim is called on the incoming value, so assigning null here throws
                // NullReferenceException; the same holds for every string setter in this class.
                m_strModel = value.Trim();
            }
        }
        /// <summary>
        /// 用途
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
        /// 启用日期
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
        /// 启用日期从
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
        /// 启用日期到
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
        /// 保修期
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
        /// 保修期从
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
        /// 保修期到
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
        /// 计量单位编码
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
        /// 存放地点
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
        /// 领用人编码
        /// </summary>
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

        /// <summary>
        /// 导出数据
        /// </summary>
        /// <param name="info">基本类型</param>
        protected override void ExportInfo(TBrAssetBaseInfo info)
        {
			// Writes only the electronic fields; ConversionTo has already copied the shared ones
			// into info before calling this, so they are not repeated here.
			info.IsDepreciation=m_IsDepreciation;
			info.Model=m_strModel;
			info.UseDirection=m_strUseDirection;
			info.UseDate = m_UseDate;
			info.FromUseDate = m_FromUseDate;
			info.ToUseDate = m_ToUseDate;
			info.WarrantyEndDate = m_WarrantyEndDate;
			info.FromWarrantyEndDate = m_FromWarrantyEndDate;
			info.ToWarrantyEndDate = m_ToWarrantyEndDate;
			info.MeasureCode=m_strMeasureCode;
			info.SaveAddress=m_strSaveAddress;
			info.UserCode=m_strUserCode;
		}
		/// <summary>
		/// 导入数据
		/// </summary>
		/// <param name="info">基本类型</param>
		protected override void ImportInfo(TBrAssetBaseInfo info)
		{
			// Called by ConversionFrom after ImportFromBcInfo; fields are assigned directly,
			// bypassing the trimming setters, so a null string from info is stored as null.
			m_IsDepreciation = info.IsDepreciation;

			m_strModel = info.Model;
			m_strUseDirection = info.UseDirection;

			// Each From/To pair is copied along with its single value, so a round trip through
			// ConversionTo and ConversionFrom keeps all three.
			m_UseDate = info.UseDate;
			m_FromUseDate = info.FromUseDate;
			m_ToUseDate = info.ToUseDate;
			m_WarrantyEndDate = info.WarrantyEndDate;
			m_FromWarrantyEndDate = info.FromWarrantyEndDate;
			m_ToWarrantyEndDate = info.ToWarrantyEndDate;
			m_strMeasureCode = info.MeasureCode;
			m_strSaveAddress = info.SaveAddress;
			// This list mirrors ExportInfo field for field; a field added to one but not the other
			// is lost on a round trip.
			m_strUserCode = info.UserCode;
		}
    }
}
