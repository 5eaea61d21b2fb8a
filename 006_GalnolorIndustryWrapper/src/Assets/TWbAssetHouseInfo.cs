/*
 * Holds two serializable parameter classes for fixed assets, one for houses and one for general
 * assets, each deriving from TWbAssetInfo and fixing its asset type by passing WbAssetType.House
 * or WbAssetType.General to the base constructor. Each value lives in a private field with a
 * property over it; string setters trim their input, dates start at DateTime.MinValue, and house
 * areas start at -1. Most dated or measured values come as a triplet: the value itself plus From
 * and To bounds that the field comments describe as search limits. ExportInfo copies every field
 * onto a TBrAssetBaseInfo entity and ImportInfo copies the same fields back, so the two lists must
 * stay matched.
 */
using System;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.AssetBaseInfo;

namespace Galnolor.IndustryWrapper.Assets
{
    /// <summary>
    /// 固定资产基础信息参数(房屋)
    /// </summary>
    [Serializable]
	public class TWbAssetHouseInfo : TWbAssetInfo
	{
		/// <summary>
		/// All state of the house parameters lives in these private fields. The properties below
		/// read and write them, and ExportInfo and ImportInfo map each one to the TBrAssetBaseInfo
		/// property of the same base name. Because the class is marked [Serializable],
		/// formatter-based serialization records these fields by name, so renaming or removing one
		/// changes the serialized shape.
		/// </summary>
		private CoBooleanType m_IsDepreciation;// 是否折旧
        private string m_strOwner;	// 权属方
        private DateTime m_SendCertificationDate;	// 发证日期
        /// <summary>
        /// Each date below that has From and To companions forms a triplet: the plain field holds
        /// the asset's own date, and the From and To fields hold the two ends of a search range.
        /// Nothing in this class compares or links the three, and each is set and copied on its
        /// own.
        /// </summary>
        private DateTime m_FromSendCertificationDate;	// 搜索发证日期起始时间
        private DateTime m_ToSendCertificationDate;	// 搜索发证日期截止时间
        private string m_strCertificateNumber;	// 证明编号
        private string m_strAddress;	// 具体地址
        private string m_strMeasureCode;	// 计量单位编码
        private string m_strPropertyId;			// 产权ID
        private string m_strBuildStructureCode;	// 建筑结构编码
        private DateTime m_FinishDate;	// 完工日期
        private DateTime m_FromFinishDate;	// 搜索完工日期起始时间
        private DateTime m_ToFinishDate;	// 搜索完工日期截止时间
        private DateTime m_UsedDate;	// 使用日期
        private DateTime m_FromUsedDate;	// 搜索使用日期起始时间
        private DateTime m_ToUsedDate;	// 搜索使用日期截止时间
        /// <summary>
        /// Each area is stored as a decimal triplet in the same pattern as the dates: the area
        /// itself, then a From and a To bound for searching. There are sixteen such triplets, from
        /// BuildArea down to UnderUseArea, and each one appears in the constructor, in its three
        /// properties and in both copy methods.
        /// </summary>
        private decimal m_decBuildArea;	// 库房占地面积
        private decimal m_decFromBuildArea;	// 搜索库房占地面积起始数字
        private decimal m_decToBuildArea;	// 搜索库房占地面积截止数字
        private decimal m_decCompanyCostArea; //公司成本面积
        private decimal m_decFromCompanyCostArea;// 搜索公司成本面积起始数字
        private decimal m_decToCompanyCostArea;// 搜索公司数据成本面积截止数字
        private decimal m_decComputerHouseArea;	// 机房面积
        private decimal m_decFromComputerHouseArea;	// 搜索机房面积起始数字
        private decimal m_decToComputerHouseArea;	// 搜索机房面积截止数字
        private decimal m_decMeetingArea;	// 会议面积
        private decimal m_decFromMeetingArea;	// 搜索会议面积起始数字
        private decimal m_decToMeetingArea;	// 搜索会议面积截止数字
        private decimal m_decCarRoomArea;	// 车库面积
        private decimal m_decFromCarRoomArea;	// 搜索车库面积起始数字
        private decimal m_decToCarRoomArea;	// 搜索车库面积截止数字
        private decimal m_decCanteenArea;	// 食堂面积
        private decimal m_decFromCanteenArea;	// 搜索食堂面积起始数字
        private decimal m_decToCanteenArea;	// 搜索食堂面积截止数字
        private decimal m_decElectricityRoomArea;	// 配电房面积
        private decimal m_decFromElectricityRoomArea;	// 搜索配电房面积起始数字
        private decimal m_decToElectricityRoomArea;	// 搜索配电房面积截止数字
        private decimal m_decUseArea;	// 使用面积
        private decimal m_decFromUseArea;	// 搜索使用面积起始数字
        private decimal m_decToUseArea;	// 搜索使用面积截止数字
        private decimal m_decOwnerArea;	// 公司自用面积
        private decimal m_decFromOwnerArea;	// 搜索公司自用面积起始数字
        private decimal m_decToOwnerArea;	// 搜索公司自用面积截止数字
        private decimal m_decLogisticsArea;	// 物流对外经营性面积
        private decimal m_decFromLogisticsArea;	// 搜索物流对外经营性面积起始数字
        private decimal m_decToLogisticsArea;	// 搜索物流对外经营性面积截止数字
        private decimal m_decRentArea;	// 对外出租面积
        private decimal m_decFromRentArea;	// 搜索对外出租面积起始数字
        private decimal m_decToRentArea;	// 搜索对外出租面积截止数字
        private decimal m_decBorrowArea;	// 出借面积
        private decimal m_decFromBorrowArea;	// 搜索出借面积起始数字
        private decimal m_decToBorrowArea;	// 搜索出借面积截止数字
        private decimal m_decIdleArea;	// 闲置面积
        private decimal m_decFromIdleArea;	// 搜索闲置面积起始数字
        private decimal m_decToIdleArea;	// 搜索闲置面积截止数字
        private decimal m_decOtherArea;	// 其他面积
        private decimal m_decFromOtherArea;	// 搜索其他面积起始数字
        private decimal m_decToOtherArea;	// 搜索其他面积截止数字
        private decimal m_decUnderBuildArea;	// 再建面积
        private decimal m_decFromUnderBuildArea;	// 搜索再建面积起始数字
        private decimal m_decToUnderBuildArea;	// 搜索再建面积截止数字
        private decimal m_decUnderUseArea;	// 待用面积
        private decimal m_decFromUnderUseArea;	// 搜索待用面积起始数字
        private decimal m_decToUnderUseArea;	// 搜索待用面积截止数字
        /// <summary>
        /// Managing department, held as trimmed text like the other string fields and copied last
        /// in both ExportInfo and ImportInfo.
        /// </summary>
        private string m_strManageDepart;	//管理部门

		/// <summary>
		/// 初始化固定资产基础信息参数对象的新实例
		/// </summary>
		public TWbAssetHouseInfo()
            : base(new CoEnumerateInteger((int)WbAssetType.House))
		{
			// IsDepreciation starts at CoBooleanType.Unknown rather than an explicit yes or no, so
			// an untouched object carries neither answer.
			m_IsDepreciation = CoBooleanType.Unknown;
            // The base constructor call above wraps the House member of WbAssetType, cast to int,
            // in a CoEnumerateInteger; this is the only base argument, and the general class below
            // differs only in passing General. String fields start empty so their getters return a
            // non-null value on a fresh object, even before any setter runs.
            m_strOwner = string.Empty;
            // DateTime.MinValue marks a date that was never set. Since ExportInfo copies it as it
            // is, a fresh object exports MinValue for every date and every date range bound.
            m_SendCertificationDate = DateTime.MinValue;
            m_FromSendCertificationDate = DateTime.MinValue;
            m_ToSendCertificationDate = DateTime.MinValue;
            m_strCertificateNumber = string.Empty;
            m_strMeasureCode = string.Empty;
            m_strAddress = string.Empty;
            m_strBuildStructureCode = string.Empty;
            m_FinishDate = DateTime.MinValue;
            m_FromFinishDate = DateTime.MinValue;
            m_ToFinishDate = DateTime.MinValue;
            m_UsedDate = DateTime.MinValue;
            m_FromUsedDate = DateTime.MinValue;
            m_ToUsedDate = DateTime.MinValue;
            m_strPropertyId = string.Empty;
            // Every area field, and both bounds of each area range, starts at -1 rather than 0. A
            // value that was never set therefore stays distinct from a real zero area, and
            // ExportInfo passes the -1 through unchanged, so code that reads the entity still sees
            // the difference.
            m_decBuildArea = -1;
            m_decFromBuildArea = -1;
            m_decToBuildArea = -1;
            m_decCompanyCostArea = -1;
            m_decFromCompanyCostArea = -1;
            m_decToCompanyCostArea = -1;
            m_decComputerHouseArea = -1;
            m_decFromComputerHouseArea =-1;
            m_decToComputerHouseArea =-1;
            m_decMeetingArea =-1;
            m_decFromMeetingArea =-1;
            m_decToMeetingArea = -1;
            m_decCarRoomArea = -1;
            m_decFromCarRoomArea = -1;
            m_decToCarRoomArea = -1;
            m_decCanteenArea = -1;
            m_decFromCanteenArea = -1;
            m_decToCanteenArea =-1;
            m_decElectricityRoomArea =-1;
            m_decFromElectricityRoomArea =-1;
            m_decToElectricityRoomArea =-1;
            m_decUseArea = -1;
            m_decFromUseArea = -1;
            m_decToUseArea = -1;
            m_decOwnerArea =-1;
            m_decFromOwnerArea =-1;
            m_decToOwnerArea=-1;
            m_decLogisticsArea=-1;
            m_decFromLogisticsArea=-1;
            m_decToLogisticsArea=-1;
            m_decRentArea=-1;
            m_decFromRentArea =-1;
            m_decToRentArea =-1;
            m_decBorrowArea =-1;
            m_decFromBorrowArea=-1;
            m_decToBorrowArea = -1;
            m_decIdleArea = -1;
            m_decFromIdleArea = -1;
            m_decToIdleArea = -1;
            m_decOtherArea = -1;
            m_decFromOtherArea = -1;
            m_decToOtherArea = -1;
            m_decUnderBuildArea = -1;
            m_decFromUnderBuildArea = -1;
            m_decToUnderBuildArea = -1;
            m_decUnderUseArea = -1;
            m_decFromUnderUseArea = -1;
            m_decToUnderUseArea = -1;
            m_strManageDepart = string.Empty;
		}

		/// <summary>
		/// 获取或设置是否折旧
		/// </summary>
		public CoBooleanType IsDepreciation
		{
			// Stores whatever CoBooleanType value it is given, including Unknown, with no
			// conversion; ExportInfo and ImportInfo copy it directly as well.
			get { return m_IsDepreciation; }
			set { m_IsDepreciation = value; }
		}

        /// <summary>
        /// 获取或设置权属方
        /// </summary>
        public string Owner
        {
            get { return m_strOwner; }
            // The setter trims leading and trailing white space before storing, so "  Block B " is
            // kept as "Block B". Because it calls Trim on the value, assigning null raises a
            // NullReferenceException instead of storing null. ImportInfo writes the field directly
            // and skips this trimming.
            set { m_strOwner = value.Trim(); }
        }

        /// <summary>
        /// 获发证日期
        /// </summary>
        public DateTime SendCertificationDate
        {
            get { return m_SendCertificationDate; }
            // Accepts any DateTime with no range or order check; DateTime.MinValue reads back the
            // same as a date that was never set.
            set { m_SendCertificationDate = value; }
        }

        /// <summary>
        /// 搜索发证日期起始时间
        /// </summary>
        public DateTime FromSendCertificationDate
        {
            get { return m_FromSendCertificationDate; }
            // Lower end of the certification date search range. The setter does not compare it
            // with ToSendCertificationDate, so a From later than the To is stored as given.
            set { m_FromSendCertificationDate = value; }
        }

        /// <summary>
        /// 搜索发证日期截止时间
        /// </summary>
        public DateTime ToSendCertificationDate
        {
            get { return m_ToSendCertificationDate; }
            // Upper end of the certification date search range; like the lower end, it is stored
            // without checks and starts at DateTime.MinValue.
            set { m_ToSendCertificationDate = value; }
        }

        /// <summary>
        /// 获取或设置证明编号
        /// </summary>
        public string CertificateNumber
        {
            get { return m_strCertificateNumber; }
            // Trimmed on assignment, so a certificate number padded with spaces is stored without
            // them; a null value throws from Trim.
            set { m_strCertificateNumber = value.Trim(); }
        }

        /// <summary>
        /// 获取或设置计量单位编码
        /// </summary>
        public string MeasureCode
        {
            get { return m_strMeasureCode; }
            // Measuring unit code, trimmed like the other string setters. The general class below
            // has its own MeasureCode field and property of the same form.
            set { m_strMeasureCode = value.Trim(); }
        }

        /// <summary>
        /// 获取或设具体地址
        /// </summary>
        public string Address
        {
            get { return m_strAddress; }
            // Trimmed on assignment; a null address throws from Trim rather than clearing the
            // field.
            set { m_strAddress = value.Trim(); }
        }

        /// <summary>
        /// 获取或设置建筑结构编码
        /// </summary>
        public string BuildStructureCode
        {
            get { return m_strBuildStructureCode; }
            // Building structure code, trimmed on assignment; ImportInfo stores the entity's value
            // without trimming.
            set { m_strBuildStructureCode = value.Trim(); }
        }

        /// <summary>
        /// 获完工日期
        /// </summary>
        public DateTime FinishDate
        {
            get { return m_FinishDate; }
            // The completion date stores any DateTime as given; its range bounds follow in
            // FromFinishDate and ToFinishDate.
            set { m_FinishDate = value; }
        }

        /// <summary>
        /// 搜索完工日期起始时间
        /// </summary>
        public DateTime FromFinishDate
        {
            get { return m_FromFinishDate; }
            // Lower bound of the completion date range, stored without comparison with the upper
            // bound.
            set { m_FromFinishDate = value; }
        }

        /// <summary>
        /// 搜索完工日期截止时间
        /// </summary>
        public DateTime ToFinishDate
        {
            get { return m_ToFinishDate; }
            // Upper bound of the completion date range; it starts at DateTime.MinValue like every
            // date in the class.
            set { m_ToFinishDate = value; }
        }
        
        /// <summary>
        /// 获使用日期
        /// </summary>
        public DateTime UsedDate
        {
            get { return m_UsedDate; }
            // Date the house came into use, stored as given and exported unchanged.
            set { m_UsedDate = value; }
        }

        /// <summary>
        /// 搜索使用日期起始时间
        /// </summary>
        public DateTime FromUsedDate
        {
            get { return m_FromUsedDate; }
            // Lower bound of the use date range; no ordering against ToUsedDate is enforced here.
            set { m_FromUsedDate = value; }
        }

        /// <summary>
        /// 搜索使用日期截止时间
        /// </summary>
        public DateTime ToUsedDate
        {
            get { return m_ToUsedDate; }
            // Upper bound of the use date range, stored as given.
            set { m_ToUsedDate = value; }
        }

        /// <summary>
        /// 获取或设置产权id
        /// </summary>
        public string PropertyId
        {
            get { return m_strPropertyId; }
            // Trimmed on assignment like the other strings, so " 42 " becomes "42"; a null value
            // throws from Trim.
            set { m_strPropertyId = value.Trim(); }
        }

        /// <summary>
        /// 获库房占地面积
        /// </summary>
        public decimal BuildArea
        {
            get { return m_decBuildArea; }
            // Accepts any decimal, negative values included; the -1 set by the constructor stays
            // until a caller assigns a new value or ImportInfo replaces it.
            set { m_decBuildArea = value; }
        }

        /// <summary>
        /// 搜索库房占地面积起始数字
        /// </summary>
        public decimal FromBuildArea
        {
            get { return m_decFromBuildArea; }
            // Lower bound of the building area range; it starts at -1 and is not compared with
            // ToBuildArea.
            set { m_decFromBuildArea = value; }
        }

        /// <summary>
        /// 搜索库房占地面积截止数字
        /// </summary>
        public decimal ToBuildArea
        {
            get { return m_decToBuildArea; }
            // Upper bound of the building area range; it starts at -1 and is stored without
            // checks.
            set { m_decToBuildArea = value; }
        }

        /// <summary>
        /// 获公司成本面积
        /// </summary>
        public decimal CompanyCostArea
        {
            get { return m_decCompanyCostArea; }
            // Company cost area, stored as given with -1 as its starting value.
            set { m_decCompanyCostArea = value;}
        }

        /// <summary>
        /// Lower bound for the company cost area range; it follows the same From pattern as the
        /// other areas, starting at -1 with no check against the upper bound.
        /// </summary>
        public decimal FromCompanyCostArea
        {
            get { return m_decFromCompanyCostArea; }
            set { m_decFromCompanyCostArea = value; }
        }

        /// <summary>
        /// Upper bound for the company cost area range, stored as given and copied in both
        /// directions by the two copy methods.
        /// </summary>
        public decimal ToCompanyCostArea
        {
            get { return m_decToCompanyCostArea; }
            set { m_decToCompanyCostArea = value; }
        }

        /// <summary>
        /// 获机房面积
        /// </summary>
        public decimal ComputerHouseArea
        {
            get { return m_decComputerHouseArea; }
            // Computer room area, stored without validation; it starts at -1.
            set { m_decComputerHouseArea = value; }
        }

        /// <summary>
        /// 搜索机房面积起始数字
        /// </summary>
        public decimal FromComputerHouseArea
        {
            get { return m_decFromComputerHouseArea; }
            // Lower bound of the computer room area range.
            set { m_decFromComputerHouseArea = value; }
        }

        /// <summary>
        /// 搜索机房面积截止数字
        /// </summary>
        public decimal ToComputerHouseArea
        {
            get { return m_decToComputerHouseArea; }
            // Upper bound of the computer room area range; both bounds start at -1.
            set { m_decToComputerHouseArea = value; }
        }

        /// <summary>
        /// 获会议面积
        /// </summary>
        public decimal MeetingArea
        {
            get { return m_decMeetingArea; }
            // Meeting area, a plain decimal store with -1 as its starting value.
            set { m_decMeetingArea = value; }
        }

        /// <summary>
        /// 搜索会议面积起始数字
        /// </summary>
        public decimal FromMeetingArea
        {
            get { return m_decFromMeetingArea; }
            set { m_decFromMeetingArea = value; }
        }

        /// <summary>
        /// 搜索会议面积截止数字
        /// </summary>
        public decimal ToMeetingArea
        {
            get { return m_decToMeetingArea; }
            set { m_decToMeetingArea = value; }
        }

        /// <summary>
        /// 获车库面积
        /// </summary>
        public decimal CarRoomArea
        {
            get { return m_decCarRoomArea; }
            // Garage area, stored as given; -1 until set.
            set { m_decCarRoomArea = value; }
        }

        /// <summary>
        /// 搜索车库面积起始数字
        /// </summary>
        public decimal FromCarRoomArea
        {
            get { return m_decFromCarRoomArea; }
            set { m_decFromCarRoomArea = value; }
        }

        /// <summary>
        /// 搜索车库面积截止数字
        /// </summary>
        public decimal ToCarRoomArea
        {
            get { return m_decToCarRoomArea; }
            set { m_decToCarRoomArea = value; }
        }

        /// <summary>
        /// 获食堂面积
        /// </summary>
        public decimal CanteenArea
        {
            get { return m_decCanteenArea; }
            // Canteen area, stored as given; -1 until set.
            set { m_decCanteenArea = value; }
        }

        /// <summary>
        /// 搜索食堂面积起始数字
        /// </summary>
        public decimal FromCanteenArea
        {
            get { return m_decFromCanteenArea; }
            set { m_decFromCanteenArea = value; }
        }

        /// <summary>
        /// 搜索食堂面积截止数字
        /// </summary>
        public decimal ToCanteenArea
        {
            get { return m_decToCanteenArea; }
            set { m_decToCanteenArea = value; }
        }

        /// <summary>
        /// 获配电房面积
        /// </summary>
        public decimal ElectricityRoomArea
        {
            get { return m_decElectricityRoomArea; }
            // Power distribution room area, stored as given; -1 until set.
            set { m_decElectricityRoomArea = value; }
        }

        /// <summary>
        /// 搜索配电房面积起始数字
        /// </summary>
        public decimal FromElectricityRoomArea
        {
            get { return m_decFromElectricityRoomArea; }
            set { m_decFromElectricityRoomArea = value; }
        }

        /// <summary>
        /// 搜索配电房面积截止数字
        /// </summary>
        public decimal ToElectricityRoomArea
        {
            get { return m_decToElectricityRoomArea; }
            set { m_decToElectricityRoomArea = value; }
        }

        /// <summary>
        /// 获使用面积
        /// </summary>
        public decimal UseArea
        {
            get { return m_decUseArea; }
            // Usable area. The setter does not relate it to the other areas, so no sum or subset
            // rule among them is enforced here.
            set { m_decUseArea = value; }
        }

        /// <summary>
        /// 搜索使用面积起始数字
        /// </summary>
        public decimal FromUseArea
        {
            get { return m_decFromUseArea; }
            set { m_decFromUseArea = value; }
        }

        /// <summary>
        /// 搜索使用面积截止数字
        /// </summary>
        public decimal ToUseArea
        {
            get { return m_decToUseArea; }
            set { m_decToUseArea = value; }
        }

        /// <summary>
        /// 获公司自用面积
        /// </summary>
        public decimal OwnerArea
        {
            get { return m_decOwnerArea; }
            // Area in the company's own use, stored as given; -1 until set.
            set { m_decOwnerArea = value; }
        }

        /// <summary>
        /// 搜索公司自用面积起始数字
        /// </summary>
        public decimal FromOwnerArea
        {
            get { return m_decFromOwnerArea; }
            set { m_decFromOwnerArea = value; }
        }

        /// <summary>
        /// 搜索公司自用面积截止数字
        /// </summary>
        public decimal ToOwnerArea
        {
            get { return m_decToOwnerArea; }
            set { m_decToOwnerArea = value; }
        }

        /// <summary>
        /// 获物流对外经营性面积
        /// </summary>
        public decimal LogisticsArea
        {
            get { return m_decLogisticsArea; }
            // Logistics external operating area, stored as given; -1 until set.
            set { m_decLogisticsArea = value; }
        }

        /// <summary>
        /// 搜索物流对外经营性面积起始数字
        /// </summary>
        public decimal FromLogisticsArea
        {
            get { return m_decFromLogisticsArea; }
            set { m_decFromLogisticsArea = value; }
        }
        
        /// <summary>
        /// 搜索物流对外经营性面积截止数字
        /// </summary>
        public decimal ToLogisticsArea
        {
            get { return m_decToLogisticsArea; }
            set { m_decToLogisticsArea = value; }
        }

        /// <summary>
        /// 获对外出租面积
        /// </summary>
        public decimal RentArea
        {
            get { return m_decRentArea; }
            // Externally rented area. It is held separately from BorrowArea and IdleArea, and
            // nothing in this class checks how they add up.
            set { m_decRentArea = value; }
        }

        /// <summary>
        /// 搜索对外出租面积起始数字
        /// </summary>
        public decimal FromRentArea
        {
            get { return m_decFromRentArea; }
            set { m_decFromRentArea = value; }
        }

        /// <summary>
        /// 搜索对外出租面积截止数字
        /// </summary>
        public decimal ToRentArea
        {
            get { return m_decToRentArea; }
            set { m_decToRentArea = value; }
        }

        /// <summary>
        /// 获出借面积
        /// </summary>
        public decimal BorrowArea
        {
            get { return m_decBorrowArea; }
            // Lent area, stored as given; -1 until set.
            set { m_decBorrowArea = value; }
        }

        /// <summary>
        /// 搜索出借面积起始数字
        /// </summary>
        public decimal FromBorrowArea
        {
            get { return m_decFromBorrowArea; }
            set { m_decFromBorrowArea = value; }
        }

        /// <summary>
        /// 搜索出借面积截止数字
        /// </summary>
        public decimal ToBorrowArea
        {
            get { return m_decToBorrowArea; }
            set { m_decToBorrowArea = value; }
        }

        /// <summary>
        /// 获闲置面积
        /// </summary>
        public decimal IdleArea
        {
            get { return m_decIdleArea; }
            // Idle area, stored as given; -1 until set.
            set { m_decIdleArea = value; }
        }

        /// <summary>
        /// 搜索闲置面积起始数字
        /// </summary>
        public decimal FromIdleArea
        {
            get { return m_decFromIdleArea; }
            set { m_decFromIdleArea = value; }
        }

        /// <summary>
        /// 搜索闲置面积截止数字
        /// </summary>
        public decimal ToIdleArea
        {
            get { return m_decToIdleArea; }
            set { m_decToIdleArea = value; }
        }

        /// <summary>
        /// 获其他面积
        /// </summary>
        public decimal OtherArea
        {
            get { return m_decOtherArea; }
            // Other area, stored as given; -1 until set.
            set { m_decOtherArea = value; }
        }

        /// <summary>
        /// 搜索其他面积起始数字
        /// </summary>
        public decimal FromOtherArea
        {
            get { return m_decFromOtherArea; }
            set { m_decFromOtherArea = value; }
        }

        /// <summary>
        /// 搜索其他面积截止数字
        /// </summary>
        public decimal ToOtherArea
        {
            get { return m_decToOtherArea; }
            set { m_decToOtherArea = value; }
        }

        /// <summary>
        /// 获再建面积
        /// </summary>
        public decimal UnderBuildArea
        {
            get { return m_decUnderBuildArea; }
            // Area under construction, stored as given; -1 until set.
            set { m_decUnderBuildArea = value; }
        }

        /// <summary>
        /// 搜索再建面积起始数字
        /// </summary>
        public decimal FromUnderBuildArea
        {
            get { return m_decFromUnderBuildArea; }
            set { m_decFromUnderBuildArea = value; }
        }

        /// <summary>
        /// 搜索再建面积截止数字
        /// </summary>
        public decimal ToUnderBuildArea
        {
            get { return m_decToUnderBuildArea; }
            set { m_decToUnderBuildArea = value; }
        }

        /// <summary>
        /// 获待用面积
        /// </summary>
        public decimal UnderUseArea
        {
            get { return m_decUnderUseArea; }
            // Area awaiting use, the last area triplet; stored as given and -1 until set.
            set { m_decUnderUseArea = value; }
        }

        /// <summary>
        /// 搜索待用面积起始数字
        /// </summary>
        public decimal FromUnderUseArea
        {
            get { return m_decFromUnderUseArea; }
            // Lower bound of the area-awaiting-use range.
            set { m_decFromUnderUseArea = value; }
        }

        /// <summary>
        /// 搜索待用面积截止数字
        /// </summary>
        public decimal ToUnderUseArea
        {
            get { return m_decToUnderUseArea; }
            // Upper bound of the area-awaiting-use range; like every From and To area bound, it
            // starts at -1.
            set { m_decToUnderUseArea = value; }
        }

        /// <summary>
        /// 获取或设置管理部门
        /// </summary>
        public string ManageDepart
        {
            get { return m_strManageDepart; }
            // Trimmed on assignment; a null value throws from Trim.
            set { m_strManageDepart = value.Trim(); }
        }

		/// <summary>
		/// 将固定资产基础信息参数对象导出到固定资产基础信息实体对象
		/// </summary>
		/// <param name="info">固定资产基础信息实体对象</param>
		protected override void ExportInfo(TBrAssetBaseInfo info)
		{

			// Copies every field of this class onto the entity, one property at a time, as it is:
			// no trimming, no check of From against To, and no replacement of -1 or
			// DateTime.MinValue. Only the properties assigned here are touched on the entity. When
			// a field is added to this class, it needs a matching line here and in ImportInfo, or
			// its value is lost on one side of the round trip.
			info.IsDepreciation = m_IsDepreciation;
            // Strings are handed over as stored, which for values set through the setters means
            // already trimmed.
            info.Owner = m_strOwner;
            info.SendCertificationDate = m_SendCertificationDate;
            info.FromSendCertificationDate = m_FromSendCertificationDate;
            info.ToSendCertificationDate = m_ToSendCertificationDate;
            info.CertificateNumber = m_strCertificateNumber;
            info.MeasureCode = m_strMeasureCode;
            info.Address = m_strAddress;
            info.BuildStructureCode = m_strBuildStructureCode;
            info.FinishDate = m_FinishDate;
            info.FromFinishDate = m_FromFinishDate;
            info.ToFinishDate = m_ToFinishDate;
            info.UsedDate = m_UsedDate;
            info.FromUsedDate = m_FromUsedDate;
            info.ToUsedDate = m_ToUsedDate;
            info.PropertyId = m_strPropertyId;
            // Area values and bounds that were never set reach the entity as -1.
            info.BuildArea = m_decBuildArea;
            info.FromBuildArea = m_decFromBuildArea;
            info.ToBuildArea = m_decToBuildArea;
            info.CompanyCostArea = m_decCompanyCostArea;
            info.FromCompanyCostArea = m_decFromCompanyCostArea;
            info.ToCompanyCostArea = m_decToCompanyCostArea;
            info.ComputerHouseArea = m_decComputerHouseArea;
            info.FromComputerHouseArea = m_decFromComputerHouseArea;
            info.ToComputerHouseArea = m_decToComputerHouseArea;
            info.MeetingArea = m_decMeetingArea;
            info.FromMeetingArea = m_decFromMeetingArea;
            info.ToMeetingArea = m_decToMeetingArea;
            info.CarRoomArea = m_decCarRoomArea;
            info.FromCarRoomArea = m_decFromCarRoomArea;
            info.ToCarRoomArea = m_decToCarRoomArea;
            info.CanteenArea = m_decCanteenArea;
            info.FromCanteenArea = m_decFromCanteenArea;
            info.ToCanteenArea = m_decToCanteenArea;
            info.ElectricityRoomArea = m_decElectricityRoomArea;
            info.FromElectricityRoomArea = m_decFromElectricityRoomArea;
            info.ToElectricityRoomArea = m_decToElectricityRoomArea;
            info.UseArea = m_decUseArea;
            info.FromUseArea = m_decFromUseArea;
            info.ToUseArea = m_decToUseArea;
            info.OwnerArea = m_decOwnerArea;
            info.FromOwnerArea = m_decFromOwnerArea;
            info.ToOwnerArea = m_decToOwnerArea;
            info.LogisticsArea = m_decLogisticsArea;
            info.FromLogisticsArea = m_decFromLogisticsArea;
            info.ToLogisticsArea = m_decToLogisticsArea;
            info.RentArea = m_decRentArea;
            info.FromRentArea = m_decFromRentArea;
            info.ToRentArea = m_decToRentArea;
            info.BorrowArea = m_decBorrowArea;
            info.FromBorrowArea = m_decFromBorrowArea;
            info.ToBorrowArea = m_decToBorrowArea;
            info.IdleArea = m_decIdleArea;
            info.FromIdleArea = m_decFromIdleArea;
            info.ToIdleArea = m_decToIdleArea;
            info.OtherArea = m_decOtherArea;
            info.FromOtherArea = m_decFromOtherArea;
            info.ToOtherArea = m_decToOtherArea;
            info.UnderBuildArea = m_decUnderBuildArea;
            info.FromUnderBuildArea = m_decFromUnderBuildArea;
            info.ToUnderBuildArea = m_decToUnderBuildArea;
            info.UnderUseArea = m_decUnderUseArea;
            info.FromUnderUseArea = m_decFromUnderUseArea;
            info.ToUnderUseArea = m_decToUnderUseArea;
            // The last field copied; the order of these lines matches ImportInfo line for line.
            info.ManageDepart = m_strManageDepart;
		}
		/// <summary>
		/// 将固定资产基础信息实体对象导入到固定资产基础信息参数对象
		/// </summary>
		/// <param name="info">固定资产基础信息实体对象</param>
		protected override void ImportInfo(TBrAssetBaseInfo info)
		{
			// Overwrites every field of this class from the entity, including ones set earlier
			// through the properties, in the same order as ExportInfo. Values go straight into the
			// fields, so the setters' trimming does not run, and a null string on the entity is
			// stored as null here.
			m_IsDepreciation = info.IsDepreciation;
            // Stored without trimming, unlike the Owner setter, so surrounding spaces in the
            // entity's value survive.
            m_strOwner = info.Owner;
            m_SendCertificationDate = info.SendCertificationDate;
            m_FromSendCertificationDate = info.FromSendCertificationDate;
            m_ToSendCertificationDate = info.ToSendCertificationDate;
            m_strCertificateNumber = info.CertificateNumber;
            m_strMeasureCode = info.MeasureCode;
            m_strAddress = info.Address;
            m_strBuildStructureCode = info.BuildStructureCode;
            m_FinishDate = info.FinishDate;
            m_FromFinishDate = info.FromFinishDate;
            m_ToFinishDate = info.ToFinishDate;
            m_UsedDate = info.UsedDate;
            m_FromUsedDate = info.FromUsedDate;
            m_ToUsedDate = info.ToUsedDate;
            m_strPropertyId = info.PropertyId;
            // Area values are taken as they are, so a -1 on the entity comes back as -1 and still
            // reads as unset.
            m_decBuildArea = info.BuildArea;
            m_decFromBuildArea = info.FromBuildArea;
            m_decToBuildArea = info.ToBuildArea;
            m_decCompanyCostArea = info.CompanyCostArea;
            m_decFromCompanyCostArea = info.FromCompanyCostArea;
            m_decToCompanyCostArea  = info.ToCompanyCostArea;
            m_decComputerHouseArea = info.ComputerHouseArea;
            m_decFromComputerHouseArea = info.FromComputerHouseArea;
            m_decToComputerHouseArea = info.ToComputerHouseArea;
            m_decMeetingArea = info.MeetingArea;
            m_decFromMeetingArea = info.FromMeetingArea;
            m_decToMeetingArea = info.ToMeetingArea;
            m_decCarRoomArea = info.CarRoomArea;
            m_decFromCarRoomArea = info.FromCarRoomArea;
            m_decToCarRoomArea = info.ToCarRoomArea;
            m_decCanteenArea = info.CanteenArea;
            m_decFromCanteenArea = info.FromCanteenArea;
            m_decToCanteenArea = info.ToCanteenArea;
            m_decElectricityRoomArea = info.ElectricityRoomArea;
            m_decFromElectricityRoomArea = info.FromElectricityRoomArea;
            m_decToElectricityRoomArea = info.ToElectricityRoomArea;
            m_decUseArea = info.UseArea;
            m_decFromUseArea = info.FromUseArea;
            m_decToUseArea = info.ToUseArea;
            m_decOwnerArea = info.OwnerArea;
            m_decFromOwnerArea = info.FromOwnerArea;
            m_decToOwnerArea = info.ToOwnerArea;
            m_decLogisticsArea = info.LogisticsArea;
            m_decFromLogisticsArea = info.FromLogisticsArea;
            m_decToLogisticsArea = info.ToLogisticsArea;
            m_decRentArea = info.RentArea;
            m_decFromRentArea = info.FromRentArea;
            m_decToRentArea = info.ToRentArea;
            m_decBorrowArea = info.BorrowArea;
            m_decFromBorrowArea = info.FromBorrowArea;
            m_decToBorrowArea = info.ToBorrowArea;
            m_decIdleArea = info.IdleArea;
            m_decFromIdleArea = info.FromIdleArea;
            m_decToIdleArea = info.ToIdleArea;
            m_decOtherArea = info.OtherArea;
            m_decFromOtherArea = info.FromOtherArea;
            m_decToOtherArea = info.ToOtherArea;
            m_decUnderBuildArea = info.UnderBuildArea;
            m_decFromUnderBuildArea = info.FromUnderBuildArea;
            m_decToUnderBuildArea = info.ToUnderBuildArea;
            m_decUnderUseArea = info.UnderUseArea;
            m_decFromUnderUseArea = info.FromUnderUseArea;
            m_decToUnderUseArea = info.ToUnderUseArea;
            // Last field restored, matching the last line of ExportInfo.
            m_strManageDepart = info.ManageDepart;
		}
	}

    /// <summary>
    /// 固定资产基础信息参数(一般资产)
    /// </summary>
    [Serializable]
    public class TWbAssetGeneralInfo : TWbAssetInfo
    {
        /// <summary>
        /// State of the general-asset parameters. As in the house class, the private fields are
        /// what [Serializable] records, and each is mapped to the same-named TBrAssetBaseInfo
        /// property by the two copy methods below. This class carries no area fields, so it has no
        /// -1 starting values.
        /// </summary>
        private CoBooleanType m_IsDepreciation;// 是否折旧
        private string m_strSaveAddress;	// 保管地点
        private string m_strUserCode;	// 设备保管人
        private string m_strUseDirection;	// 资产用途
        /// <summary>
        /// Use date triplet: the date itself plus the From and To bounds of a search range, each
        /// set and copied independently.
        /// </summary>
        private DateTime m_UseDate;	// 使用日期
        private DateTime m_FromUseDate;	// 搜索使用日期起始时间
        private DateTime m_ToUseDate;	// 搜索使用日期截止时间
        private string m_strModel;	// 型号
        private string m_strMeasureCode;	// 计量单位编码
        /// <summary>
        /// Warranty end date triplet, following the same value, From, To pattern as the use date.
        /// </summary>
        private DateTime m_WarrantyEndDate;	// 保修截止日期
        private DateTime m_FromWarrantyEndDate;	// 搜索保修截止日期起始时间
        private DateTime m_ToWarrantyEndDate;	// 搜索保修截止日期截止时间

        /// <summary>
        /// 初始化固定资产基础信息参数对象的新实例
        /// </summary>
        public TWbAssetGeneralInfo() : base(new CoEnumerateInteger((int)WbAssetType.General))
        {
            // IsDepreciation starts at CoBooleanType.Unknown, as in the house class, so a new
            // general asset carries neither a yes nor a no.
            m_IsDepreciation = CoBooleanType.Unknown;
            // The base call above passes the General member of WbAssetType the same way the house
            // class passes House. These empty strings play the role string.Empty does in the house
            // constructor, so the getters return non-null text on a new object.
            m_strSaveAddress = "";
            m_strUserCode = "";
            m_strUseDirection = "";
            m_strModel = "";
            m_strMeasureCode = "";
            // All six dates start at DateTime.MinValue, which is also what ExportInfo sends for
            // any date left unset.
            m_UseDate = DateTime.MinValue;
            m_FromUseDate = DateTime.MinValue;
            m_ToUseDate = DateTime.MinValue;
            m_WarrantyEndDate = DateTime.MinValue;
            m_FromWarrantyEndDate = DateTime.MinValue;
            m_ToWarrantyEndDate = DateTime.MinValue;
        }

        /// <summary>
        /// 获取或设置是否折旧
        /// </summary>
        public CoBooleanType IsDepreciation
        {
            // Stores any CoBooleanType value, Unknown included, without conversion.
            get { return m_IsDepreciation; }
            set { m_IsDepreciation = value; }
        }

        /// <summary>
        /// 获取或设置型号
        /// </summary>
        public string Model
        {
            get { return m_strModel; }
            // Trimmed on assignment, so " X200 " becomes "X200"; a null model throws from Trim.
            set { m_strModel = value.Trim(); }
        }

        /// <summary>
        /// 获取或设置资产用途
        /// </summary>
        public string UseDirection
        {
            get { return m_strUseDirection; }
            // Asset use is trimmed on assignment; ImportInfo stores it without trimming.
            set { m_strUseDirection = value.Trim(); }
        }

        /// <summary>
        /// 获使用日期
        /// </summary>
        public DateTime UseDate
        {
            get { return m_UseDate; }
            // Use date, stored as given with no range check.
            set { m_UseDate = value; }
        }

        /// <summary>
        /// 搜索使用日期起始时间
        /// </summary>
        public DateTime FromUseDate
        {
            get { return m_FromUseDate; }
            // Lower bound of the use date range; it is not compared with ToUseDate.
            set { m_FromUseDate = value; }
        }

        /// <summary>
        /// 搜索使用日期截止时间
        /// </summary>
        public DateTime ToUseDate
        {
            get { return m_ToUseDate; }
            // Upper bound of the use date range, stored as given.
            set { m_ToUseDate = value; }
        }

        /// <summary>
        /// 获保修截止日期
        /// </summary>
        public DateTime WarrantyEndDate
        {
            get { return m_WarrantyEndDate; }
            // Warranty end date, stored as given; DateTime.MinValue means it was never set.
            set { m_WarrantyEndDate = value; }
        }

        /// <summary>
        /// 搜索保修截止日期起始时间
        /// </summary>
        public DateTime FromWarrantyEndDate
        {
            get { return m_FromWarrantyEndDate; }
            // Lower bound of the warranty end date range, stored without checks.
            set { m_FromWarrantyEndDate = value; }
        }

        /// <summary>
        /// 搜索保修截止日期截止时间
        /// </summary>
        public DateTime ToWarrantyEndDate
        {
            get { return m_ToWarrantyEndDate; }
            // Upper bound of the warranty end date range, stored without checks.
            set { m_ToWarrantyEndDate = value; }
        }

        /// <summary>
        /// 获取或设置计量单位编码
        /// </summary>
        public string MeasureCode
        {
            get { return m_strMeasureCode; }
            // Trimmed on assignment like the house class's MeasureCode; a null value throws from
            // Trim.
            set { m_strMeasureCode = value.Trim(); }
        }

        /// <summary>
        /// 获取或设置保管地点
        /// </summary>
        public string SaveAddress
        {
            get { return m_strSaveAddress; }
            // Storage location, trimmed on assignment.
            set { m_strSaveAddress = value.Trim(); }
        }

        /// <summary>
        /// 获取或设置设备保管人
        /// </summary>
        public string UserCode
        {
            get { return m_strUserCode; }
            // Equipment custodian code, trimmed on assignment; a null value throws from Trim.
            set { m_strUserCode = value.Trim(); }
        }

        /// <summary>
        /// 将固定资产基础信息参数对象导出到固定资产基础信息实体对象
        /// </summary>
        /// <param name="info">固定资产基础信息实体对象</param>
        protected override void ExportInfo(TBrAssetBaseInfo info)
        {

            // Copies the general-asset fields onto the entity without any change. Entity
            // properties that only the house class writes, such as the areas, are not touched here
            // and keep whatever they already hold.
            info.IsDepreciation = m_IsDepreciation;
            info.Model = m_strModel;
            info.UseDirection = m_strUseDirection;
            info.UseDate = m_UseDate;
            info.FromUseDate = m_FromUseDate;
            info.ToUseDate = m_ToUseDate;
            info.WarrantyEndDate = m_WarrantyEndDate;
            info.FromWarrantyEndDate = m_FromWarrantyEndDate;
            info.ToWarrantyEndDate = m_ToWarrantyEndDate;
            // MeasureCode is the one string property name that both classes write in their
            // ExportInfo.
            info.MeasureCode = m_strMeasureCode;
            info.SaveAddress = m_strSaveAddress;
            info.UserCode = m_strUserCode;
        }

        /// <summary>
        /// 将固定资产基础信息实体对象导入到固定资产基础信息参数对象
        /// </summary>
        /// <param name="info">固定资产基础信息实体对象</param>
        protected override void ImportInfo(TBrAssetBaseInfo info)
        {
            // Overwrites all fields of this class from the entity, in the same order as
            // ExportInfo, directly and without the setters' trimming; a null string on the entity
            // ends up stored as null.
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
            // Last field restored. This list and the one in ExportInfo must keep the same members,
            // or a value would be sent one way and not come back.
            m_strUserCode = info.UserCode;
        }
    }
}
