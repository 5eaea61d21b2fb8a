/*
 * Holds the car-specific attributes of an asset record and copies them to and from a
 * TBrAssetBaseInfo. The constructor passes the Car asset type to the base class and gives every
 * field a non-null starting value. Callers fill the fields through the properties, whose string
 * setters trim their input. The overridden ExportInfo writes each field onto the shared info
 * object, and ImportInfo reads the same set back field for field, so both overrides have to list
 * the same members. Each date, kilometre and displacement value has From and To companions, which
 * are stored and copied in the same way.
 */
using System;

using Galnolor.CoDatabase;
using Galnolor.EpsInterface.AssetBaseInfo;

namespace Galnolor.IndustryWrapper.Assets
{
    /// <summary>
    /// Marked serializable, so every private field below is part of the serialized form, and adding
    /// or removing a field changes what gets written.
    /// </summary>
    [Serializable]
    public class TWbAssetCarInfo : TWbAssetInfo
    {
        #region 构造函数

        /// <summary>
        /// Passes the Car member of WbAssetType, cast to int and wrapped in CoEnumerateInteger, as
        /// the base type code. The assignments below give strings an empty value, dates
        /// DateTime.MinValue and numbers -1, so no string property returns null until ImportInfo
        /// copies values in.
        /// </summary>
        public TWbAssetCarInfo()
            : base( new CoEnumerateInteger( (int)WbAssetType.Car ) )
        {
            // Starts as False rather than Unknown, so a new car record is explicitly not
            // depreciated.
            m_IsDepreciation = CoBooleanType.False;

            // 用途方向代码
            m_strUseDirection = string.Empty;
            // Dates default to DateTime.MinValue, the earliest value DateTime can hold, and not to
            // the current time.
            m_UseDate = DateTime.MinValue;
            m_FromUseDate = DateTime.MinValue;
            m_ToUseDate = DateTime.MinValue;

            // 基本型号
            m_strModel = string.Empty;
            // The warranty and certification date groups follow the same MinValue default as the
            // use dates.
            m_WarrantyEndDate = DateTime.MinValue;
            m_FromWarrantyEndDate = DateTime.MinValue;
            m_ToWarrantyEndDate = DateTime.MinValue;
            m_strOwner = string.Empty;
            m_SendCertificationDate = DateTime.MinValue;
            m_FromSendCertificationDate = DateTime.MinValue;
            m_ToSendCertificationDate = DateTime.MinValue;
            m_strCertificateNumber = string.Empty;

            // Place and plate number start empty, so they compare equal to string.Empty until they
            // are set.
            m_strCarPlace = string.Empty;
            m_strCarNumber = string.Empty;

            // 已行驶公里
            m_decUsedKM = -1;
            // The kilometre value and both its bounds start at -1 rather than 0, so a default
            // instance differs from a stored zero.
            m_decFromUsedKM = -1;
            m_decToUsedKM = -1;

            // 出厂型号
            m_strFactoryModel = string.Empty;

            // 排量
            m_decVolume = -1;
            // The displacement bounds follow the same -1 default as the kilometre fields.
            m_decFromVolume = -1;
            m_decToVolume = -1;

            // The last two string fields also start empty, which completes the rule that no string
            // field starts as null.
            m_strUseTypeCode = string.Empty;
            m_strOrganizationType = string.Empty;
        }

        #endregion

        #region 私有字段

        /// <summary>
        /// Backing fields for the properties below. All 25 of them are written by ExportInfo and
        /// read by ImportInfo, in the same order.
        /// </summary>
        private CoBooleanType m_IsDepreciation;
        private string m_strUseDirection;
        private DateTime m_UseDate;
        private DateTime m_FromUseDate;
        private DateTime m_ToUseDate;
        private string m_strModel;
        private DateTime m_WarrantyEndDate;
        private DateTime m_FromWarrantyEndDate;
        private DateTime m_ToWarrantyEndDate;
        private string m_strOwner;
        private DateTime m_SendCertificationDate;
        private DateTime m_FromSendCertificationDate;
        private DateTime m_ToSendCertificationDate;
        private string m_strCertificateNumber;
        private string m_strCarPlace;
        private string m_strCarNumber;
        private decimal m_decUsedKM;
        private decimal m_decFromUsedKM;
        private decimal m_decToUsedKM;
        private string m_strFactoryModel;
        private decimal m_decVolume;
        private decimal m_decFromVolume;
        private decimal m_decToVolume;
        private string m_strUseTypeCode;
        private string m_strOrganizationType;

        #endregion

        #region 公共属性

        /// <summary>
        /// A three-valued flag; the property passes it through unchanged, so Unknown can be stored
        /// as well.
        /// </summary>
        public CoBooleanType IsDepreciation
        {
            get { return m_IsDepreciation; }
            set { m_IsDepreciation = value; }
        }

        public string Owner
        {
            get { return m_strOwner; }
            // Trims on assignment, so leading and trailing spaces never reach the field through
            // this property. Assigning null throws NullReferenceException from the Trim call.
            set { m_strOwner = value.Trim(); }
        }

        /// <summary>
        /// Date setters store the value as given, with no check against MinValue or against the
        /// From and To companions.
        /// </summary>
        public DateTime SendCertificationDate
        {
            get { return m_SendCertificationDate; }
            set { m_SendCertificationDate = value; }
        }

        public DateTime FromSendCertificationDate
        {
            get { return m_FromSendCertificationDate; }
            set { m_FromSendCertificationDate = value; }
        }

        public DateTime ToSendCertificationDate
        {
            get { return m_ToSendCertificationDate; }
            set { m_ToSendCertificationDate = value; }
        }

        /// <summary>
        /// 审批文号
        /// </summary>
        public string CertificateNumber
        {
            get { return m_strCertificateNumber; }
            set { m_strCertificateNumber = value.Trim(); }
        }

        /// <summary>
        /// 基本型号
        /// </summary>
        public string Model
        {
            get { return m_strModel; }
            set { m_strModel = value.Trim(); }
        }

        /// <summary>
        /// 车位
        /// </summary>
        public string CarPlace
        {
            get { return m_strCarPlace; }
            set { m_strCarPlace = value.Trim(); }
        }

        /// <summary>
        /// 车牌号
        /// </summary>
        public string CarNumber
        {
            get { return m_strCarNumber; }
            // Trims the plate number under the same rule as Owner, so a value stored through here
            // has no surrounding spaces.
            set { m_strCarNumber = value.Trim(); }
        }

        /// <summary>
        /// 已行驶公里数
        /// </summary>
        public decimal UsedKM
        {
            get { return m_decUsedKM; }
            // No range check is made, so negative values such as the -1 default can also be set by
            // callers.
            set { m_decUsedKM = value; }
        }

        public decimal FromUsedKM
        {
            get { return m_decFromUsedKM; }
            set { m_decFromUsedKM = value; }
        }

        public decimal ToUsedKM
        {
            get { return m_decToUsedKM; }
            set { m_decToUsedKM = value; }
        }

        /// <summary>
        /// 出厂型号
        /// </summary>
        public string FactoryModel
        {
            get { return m_strFactoryModel; }
            set { m_strFactoryModel = value.Trim(); }
        }
        
        /// <summary>
        /// 排量
        /// </summary>
        public decimal Volume
        {
            // Displacement is a plain decimal with no unit conversion or validation in either
            // accessor.
            get { return m_decVolume; }
            set { m_decVolume = value; }
        }
        
        public decimal FromVolume
        {
            get { return m_decFromVolume; }
            set { m_decFromVolume = value; }
        }

        public decimal ToVolume
        {
            get { return m_decToVolume; }
            set { m_decToVolume = value; }
        }

        /// <summary>
        /// 使用类型代码
        /// </summary>
        public string UseTypeCode
        {
            get { return m_strUseTypeCode; }
            set { m_strUseTypeCode = value.Trim(); }
        }

        /// <summary>
        /// 组织形式
        /// </summary>
        public string OrganizationType
        {
            get { return m_strOrganizationType; }
            set { m_strOrganizationType = value.Trim(); }
        }

        /// <summary>
        /// 用途方向代码
        /// </summary>
        public string UseDirection
        {
            get { return m_strUseDirection; }
            set { m_strUseDirection = value.Trim(); }
        }

        /// <summary>
        /// 使用日期
        /// </summary>
        public DateTime UseDate
        {
            get { return m_UseDate; }
            set { m_UseDate = value; }
        }

        /// <summary>
        /// From and To setters are independent, and nothing here checks that From is earlier than
        /// To.
        /// </summary>
        public DateTime FromUseDate
        {
            get { return m_FromUseDate; }
            set { m_FromUseDate = value; }
        }

        public DateTime ToUseDate
        {
            get { return m_ToUseDate; }
            set { m_ToUseDate = value; }
        }

        /// <summary>
        /// 质保期截止日
        /// </summary>
        public DateTime WarrantyEndDate
        {
            get { return m_WarrantyEndDate; }
            set { m_WarrantyEndDate = value; }
        }

        public DateTime FromWarrantyEndDate
        {
            get { return m_FromWarrantyEndDate; }
            set { m_FromWarrantyEndDate = value; }
        }

        public DateTime ToWarrantyEndDate
        {
            get { return m_ToWarrantyEndDate; }
            set { m_ToWarrantyEndDate = value; }
        }

        #endregion

        #region 导入导出

        /// <summary>
        /// Copies every field onto the given info object as it stands, with no re-trimming or
        /// checking. The info object is dereferenced right away, so a null argument throws.
        /// </summary>
        protected override void ExportInfo( TBrAssetBaseInfo info )
        {
            info.IsDepreciation = m_IsDepreciation;
            info.UseDirection = m_strUseDirection;
            info.UseDate = m_UseDate;
            info.FromUseDate = m_FromUseDate;
            info.ToUseDate = m_ToUseDate;
            info.Model = m_strModel;
            info.WarrantyEndDate = m_WarrantyEndDate;
            info.FromWarrantyEndDate = m_FromWarrantyEndDate;
            info.ToWarrantyEndDate = m_ToWarrantyEndDate;
            info.Owner = m_strOwner;
            info.SendCertificationDate = m_SendCertificationDate;
            info.FromSendCertificationDate = m_FromSendCertificationDate;
            info.ToSendCertificationDate = m_ToSendCertificationDate;
            info.CertificateNumber = m_strCertificateNumber;
            info.CarPlace = m_strCarPlace;
            info.CarNumber = m_strCarNumber;
            info.UsedKM = m_decUsedKM;
            info.FromUsedKM = m_decFromUsedKM;
            info.ToUsedKM = m_decToUsedKM;
            info.FactoryModel = m_strFactoryModel;
            info.Volume = m_decVolume;
            info.FromVolume = m_decFromVolume;
            info.ToVolume = m_decToVolume;
            info.UseTypeCode = m_strUseTypeCode;
            info.OrganizationType = m_strOrganizationType;
        }

        /// <summary>
        /// Reverse of ExportInfo. It assigns the fields directly instead of going through the
        /// properties, so the string setters' trimming is not applied and a null string from info
        /// is stored as null.
        /// </summary>
        protected override void ImportInfo( TBrAssetBaseInfo info )
        {
            m_IsDepreciation = info.IsDepreciation;
            m_strUseDirection = info.UseDirection;
            m_UseDate = info.UseDate;
            m_FromUseDate = info.FromUseDate;
            m_ToUseDate = info.ToUseDate;
            m_strModel = info.Model;
            m_WarrantyEndDate = info.WarrantyEndDate;
            m_FromWarrantyEndDate = info.FromWarrantyEndDate;
            m_ToWarrantyEndDate = info.ToWarrantyEndDate;
            m_strOwner = info.Owner;
            m_SendCertificationDate = info.SendCertificationDate;
            m_FromSendCertificationDate = info.FromSendCertificationDate;
            m_ToSendCertificationDate = info.ToSendCertificationDate;
            m_strCertificateNumber = info.CertificateNumber;
            m_strCarPlace = info.CarPlace;
            m_strCarNumber = info.CarNumber;
            m_decUsedKM = info.UsedKM;
            m_decFromUsedKM = info.FromUsedKM;
            m_decToUsedKM = info.ToUsedKM;
            m_strFactoryModel = info.FactoryModel;
            m_decVolume = info.Volume;
            m_decFromVolume = info.FromVolume;
            m_decToVolume = info.ToVolume;
            m_strUseTypeCode = info.UseTypeCode;
            m_strOrganizationType = info.OrganizationType;
        }

        #endregion
    }
}
