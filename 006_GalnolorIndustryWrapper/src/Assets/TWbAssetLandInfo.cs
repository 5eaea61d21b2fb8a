/*
 * Holds one land asset's details as a TWbAssetInfo fixed to the WbAssetType.Land category, and
 * copies them to and from a TBrAssetBaseInfo through the ExportInfo and ImportInfo overrides. Most
 * measurements come as triplets: a value plus a lower and an upper bound (the From and To fields).
 * These cover the certificate issue date and the total, recorded, occupied, self-used, internal
 * self-use, rented, borrowed, idle and other areas. The constructor seeds every field and the
 * properties read and write them. The two copy methods map the same fields by name in both
 * directions, so a field added here needs a line in each.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.AssetBaseInfo;

namespace Galnolor.IndustryWrapper.Assets
{
    /// <summary>
    /// 土地资产信息类
    /// </summary>
    [Serializable]
    public class TWbAssetLandInfo : TWbAssetInfo
    {
        #region 数据成员

        /// <summary>
        /// Backing state for the properties below. ExportInfo and ImportInfo both copy every one of
        /// these fields. Because the class is marked Serializable, each field, the range bounds
        /// included, is part of the object's serialized form.
        /// </summary>
        private string       m_strOwner;                    //权利人
        private DateTime     m_SendCertificationDate;       //发证日期
        /// <summary>
        /// Each From/To pair holds two independent values. Nothing in this class checks that From
        /// comes before To, or that the plain value lies between its bounds. A lower date after the
        /// upper date is kept exactly as given.
        /// </summary>
        private DateTime     m_FromSendCertificationDate;   //发证日期下限
        private DateTime     m_ToSendCertificationDate;     //发证日期上限
        private string       m_strCertificateNumber;        //证件号码
        private string       m_strManageDepart;             //管理单位
        private string       m_strRecordTypeCode;           //备案类型代码
        private string       m_strLandSourceCode;           //土地来源代码
        private string       m_strOwnerTypeCode;            //权属类型代码
        /// <summary>
        /// Areas are held as decimal, so values such as 12.5 or 1000.25 are stored without binary
        /// rounding. None of the area fields is derived from another.
        /// </summary>
        private decimal      m_decLandArea;                 //总面积
        private decimal      m_decFromLandArea;             //总面积下限
        private decimal      m_decToLandArea;               //总面积上限
        private decimal      m_decRecordArea;               //经核准（登记）备案面积
        private decimal      m_decFromRecordArea;           //经核准（登记）备案面积下限
        private decimal      m_decToRecordArea;             //经核准（登记）备案面积上限
        private string       m_strAddress;                  //座落
        private decimal      m_decUseArea;                  //占用面积
        private decimal      m_decFromUseArea;              //占用面积下限
        private decimal      m_decToUseArea;                //占用面积上限
        private decimal      m_decOwnerArea;                //自用面积
        private decimal      m_decFromOwnerArea;            //自用面积下限
        private decimal      m_decToOwnerArea;              //自用面积上限
        private decimal      m_decLogisticsArea;            //内部自用面积
        private decimal      m_decFromLogisticsArea;        //内部自用面积下限
        private decimal      m_decToLogisticsArea;          //内部自用面积上限
        private decimal      m_decRentArea;                 //出租面积
        private decimal      m_decFromRentArea;             //出租面积下限
        private decimal      m_decToRentArea;               //出租面积上限
        private decimal      m_decBorrowArea;               //借用面积
        private decimal      m_decFromBorrowArea;           //借用面积下限
        private decimal      m_decToBorrowArea;             //借用面积上限
        private decimal      m_decIdleArea;                 //闲置面积
        private decimal      m_decFromIdleArea;             //闲置面积下限
        private decimal      m_decToIdleArea;               //闲置面积上限
        private decimal      m_decOtherArea;                //其他面积
        private decimal      m_decFromOtherArea;            //其他面积下限
        private decimal      m_decToOtherArea;              //其他面积上限
        /// <summary>
        /// Unlike the other strings, this one is declared last and set last in both copy methods,
        /// but it follows the same rules: it starts empty and its setter trims the value.
        /// </summary>
        private string       m_strPropertyId;               //省产权Id

        #endregion

        #region 构造函数

        /// <summary>
        /// Passes the land type to the base constructor, wrapped in a CoEnumerateInteger built from
        /// the WbAssetType.Land value. Each instance is therefore tagged as land before any of its
        /// own fields are set.
        /// </summary>
        public TWbAssetLandInfo()
            : base(new CoEnumerateInteger((int)WbAssetType.Land))
        {
            // Strings start empty and dates start at DateTime.MinValue, so a fresh object returns
            // non-null strings. The Trim-based string setters further down still need a non-null
            // argument from the caller.
            m_strOwner                      = string.Empty;
            m_SendCertificationDate         = DateTime.MinValue;
            m_FromSendCertificationDate     = DateTime.MinValue;
            m_ToSendCertificationDate       = DateTime.MinValue;
            m_strCertificateNumber          = string.Empty;
            m_strAddress                    = string.Empty;
            m_strPropertyId                 = string.Empty;
            
            // Every decimal field starts at TCoResource.NULL_DECIMAL rather than a literal number.
            // An area never set by a caller or by ImportInfo keeps that constant, and ExportInfo
            // passes it on unchanged. A check for an unset area would compare against that
            // constant.
            m_decUseArea                    = TCoResource.NULL_DECIMAL;                        
            m_decFromUseArea                = TCoResource.NULL_DECIMAL;                        
            m_decToUseArea                  = TCoResource.NULL_DECIMAL;         

            m_decOwnerArea                  = TCoResource.NULL_DECIMAL;                        
            m_decFromOwnerArea              = TCoResource.NULL_DECIMAL;                        
            m_decToOwnerArea                = TCoResource.NULL_DECIMAL;         

            m_decLogisticsArea              = TCoResource.NULL_DECIMAL;                        
            m_decFromLogisticsArea          = TCoResource.NULL_DECIMAL;                        
            m_decToLogisticsArea            = TCoResource.NULL_DECIMAL;         

            m_decRentArea                   = TCoResource.NULL_DECIMAL;                        
            m_decFromRentArea               = TCoResource.NULL_DECIMAL;                        
            m_decToRentArea                 = TCoResource.NULL_DECIMAL;         

            m_decBorrowArea                 = TCoResource.NULL_DECIMAL;                        
            m_decFromBorrowArea             = TCoResource.NULL_DECIMAL;                        
            m_decToBorrowArea               = TCoResource.NULL_DECIMAL;         

            m_decIdleArea                   = TCoResource.NULL_DECIMAL;                        
            m_decFromIdleArea               = TCoResource.NULL_DECIMAL;                        
            m_decToIdleArea                 = TCoResource.NULL_DECIMAL;         

            m_decOtherArea                  = TCoResource.NULL_DECIMAL;                        
            m_decFromOtherArea              = TCoResource.NULL_DECIMAL;                        
            m_decToOtherArea                = TCoResource.NULL_DECIMAL;         

            // The four code and department strings start empty, like the other strings. They are
            // seeded here, after the area triplets, but the order does not matter because each
            // line writes its own field.
            m_strManageDepart               = string.Empty;
            m_strRecordTypeCode             = string.Empty;
            m_strLandSourceCode             = string.Empty;
            m_strOwnerTypeCode              = string.Empty;
            
            // The total-area and recorded-area triplets get the same NULL_DECIMAL seed as the
            // partial areas above. Setting one member of a triplet later leaves the other two at
            // this seed.
            m_decLandArea                   = TCoResource.NULL_DECIMAL;             
            m_decFromLandArea               = TCoResource.NULL_DECIMAL;                     
            m_decToLandArea                 = TCoResource.NULL_DECIMAL;                   

            m_decRecordArea                 = TCoResource.NULL_DECIMAL;
            m_decFromRecordArea             = TCoResource.NULL_DECIMAL;       
            m_decToRecordArea               = TCoResource.NULL_DECIMAL;
        }

        #endregion

        #region 属性

        /// <summary>
        /// 权利人
        /// </summary>
        public string Owner
        {
            get { return m_strOwner; }
            // Trim drops leading and trailing whitespace, so "  A1 " is stored as "A1" and a
            // whitespace-only value becomes empty. A null value throws NullReferenceException from
            // the Trim call, and the field keeps its old content.
            set { m_strOwner = value.Trim(); }
        }

        /// <summary>
        /// 发证日期
        /// </summary>
        public DateTime SendCertificationDate
        {
            get { return m_SendCertificationDate; }
            // Date setters store the value as given, with no trimming of the time part and no
            // range check. DateTime.MinValue is the value a fresh object carries.
            set { m_SendCertificationDate = value; }
        }

        /// <summary>
        /// 发证日期下限
        /// </summary>
        public DateTime FromSendCertificationDate
        {
            get { return m_FromSendCertificationDate; }
            set { m_FromSendCertificationDate = value; }
        }

        /// <summary>
        /// 发证日期上限
        /// </summary>
        public DateTime ToSendCertificationDate
        {
            get { return m_ToSendCertificationDate; }
            set { m_ToSendCertificationDate = value; }
        }

        /// <summary>
        /// 证件号码
        /// </summary>
        public string CertificateNumber
        {
            get { return m_strCertificateNumber; }
            // The certificate number is trimmed in the same way as Owner, so equal numbers typed
            // with stray spaces end up stored identically.
            set { m_strCertificateNumber = value.Trim(); }
        }

        /// <summary>
        /// 座落
        /// </summary>
        public string Address
        {
            get { return m_strAddress; }
            // The location text is trimmed like the other strings. A null value throws, and the
            // stored address is left as it was.
            set { m_strAddress = value.Trim(); }
        }

        /// <summary>
        /// 省产权Id
        /// </summary>
        public string PropertyId
        {
            get { return m_strPropertyId; }
            set { m_strPropertyId = value.Trim(); }
        }
        /// <summary>
        /// 占用面积
        /// </summary>
        public decimal UseArea
        {
            get { return m_decUseArea; }
            // Decimal setters store the value as-is. Negative numbers are accepted, and assigning
            // TCoResource.NULL_DECIMAL puts the area back into the state the constructor gives it.
            set { m_decUseArea = value; }
        }

        /// <summary>
        /// 占用面积下限
        /// </summary>
        public decimal FromUseArea
        {
            get { return m_decFromUseArea; }
            // The lower and upper bounds are set separately from UseArea. Changing UseArea never
            // moves them, and changing them never touches UseArea.
            set { m_decFromUseArea = value; }
        }

        /// <summary>
        /// 占用面积上限
        /// </summary>
        public decimal ToUseArea
        {
            get { return m_decToUseArea; }
            set { m_decToUseArea = value; }
        }

        /// <summary>
        /// 自用面积
        /// </summary>
        public decimal OwnerArea
        {
            get { return m_decOwnerArea; }
            set { m_decOwnerArea = value; }
        }

        /// <summary>
        /// 自用面积下限
        /// </summary>
        public decimal FromOwnerArea
        {
            get { return m_decFromOwnerArea; }
            set { m_decFromOwnerArea = value; }
        }

        /// <summary>
        /// 自用面积上限
        /// </summary>
        public decimal ToOwnerArea
        {
            get { return m_decToOwnerArea; }
            set { m_decToOwnerArea = value; }
        }

        /// <summary>
        /// 内部自用面积
        /// </summary>
        public decimal LogisticsArea
        {
            get { return m_decLogisticsArea; }
            // The internal self-use area is a separate field from OwnerArea. Neither one is
            // computed from the other.
            set { m_decLogisticsArea = value; }
        }

        /// <summary>
        /// 内部自用面积下限
        /// </summary>
        public decimal FromLogisticsArea
        {
            get { return m_decFromLogisticsArea; }
            set { m_decFromLogisticsArea = value; }
        }

        /// <summary>
        /// 内部自用面积上限
        /// </summary>
        public decimal ToLogisticsArea
        {
            get { return m_decToLogisticsArea; }
            set { m_decToLogisticsArea = value; }
        }

        /// <summary>
        /// 出租面积
        /// </summary>
        public decimal RentArea
        {
            get { return m_decRentArea; }
            set { m_decRentArea = value; }
        }

        /// <summary>
        /// 出租面积下限
        /// </summary>
        public decimal FromRentArea
        {
            get { return m_decFromRentArea; }
            set { m_decFromRentArea = value; }
        }

        /// <summary>
        /// 出租面积上限
        /// </summary>
        public decimal ToRentArea
        {
            get { return m_decToRentArea; }
            // The rented-area bounds follow the same pattern as the other triplets, with no check
            // between them.
            set { m_decToRentArea = value; }
        }

        /// <summary>
        /// 借用面积
        /// </summary>
        public decimal BorrowArea
        {
            get { return m_decBorrowArea; }
            set { m_decBorrowArea = value; }
        }

        /// <summary>
        /// 借用面积下限
        /// </summary>
        public decimal FromBorrowArea
        {
            get { return m_decFromBorrowArea; }
            set { m_decFromBorrowArea = value; }
        }

        /// <summary>
        /// 借用面积上限
        /// </summary>
        public decimal ToBorrowArea
        {
            get { return m_decToBorrowArea; }
            set { m_decToBorrowArea = value; }
        }

        /// <summary>
        /// 闲置面积
        /// </summary>
        public decimal IdleArea
        {
            get { return m_decIdleArea; }
            set { m_decIdleArea = value; }
        }

        /// <summary>
        /// 闲置面积下限
        /// </summary>
        public decimal FromIdleArea
        {
            get { return m_decFromIdleArea; }
            set { m_decFromIdleArea = value; }
        }

        /// <summary>
        /// 闲置面积上限
        /// </summary>
        public decimal ToIdleArea
        {
            get { return m_decToIdleArea; }
            set { m_decToIdleArea = value; }
        }

        /// <summary>
        /// 其他面积
        /// </summary>
        public decimal OtherArea
        {
            get { return m_decOtherArea; }
            // OtherArea is stored independently. It is not the remainder of LandArea minus the
            // named areas.
            set { m_decOtherArea = value; }
        }

        /// <summary>
        /// 其他面积下限
        /// </summary>
        public decimal FromOtherArea
        {
            get { return m_decFromOtherArea; }
            set { m_decFromOtherArea = value; }
        }

        /// <summary>
        /// 其他面积上限
        /// </summary>
        public decimal ToOtherArea
        {
            get { return m_decToOtherArea; }
            set { m_decToOtherArea = value; }
        }

        /// <summary>
        /// 管理单位
        /// </summary>
        public string ManageDepart
        {
            get { return m_strManageDepart; }
            // ManageDepart and the three code properties after it trim their input, just like
            // Owner. None of them checks the code against a list of allowed values.
            set { m_strManageDepart = value.Trim(); }
        }

        /// <summary>
        /// 备案类型代码
        /// </summary>
        public string RecordTypeCode
        {
            get { return m_strRecordTypeCode; }
            set { m_strRecordTypeCode = value.Trim(); }
        }

        /// <summary>
        /// 土地来源代码
        /// </summary>
        public string LandSourceCode
        {
            get { return m_strLandSourceCode; }
            set { m_strLandSourceCode = value.Trim(); }
        }

        /// <summary>
        /// 权属类型代码
        /// </summary>
        public string OwnerTypeCode
        {
            get { return m_strOwnerTypeCode; }
            set { m_strOwnerTypeCode = value.Trim(); }
        }

        /// <summary>
        /// 总面积
        /// </summary>
        public decimal LandArea
        {
            get { return m_decLandArea; }
            // LandArea is never computed from the partial areas. For example, setting RentArea to
            // 30 and IdleArea to 20 leaves LandArea at whatever was last assigned, or at
            // NULL_DECIMAL.
            set { m_decLandArea = value; }
        }

        /// <summary>
        /// 总面积下限
        /// </summary>
        public decimal FromLandArea
        {
            get { return m_decFromLandArea; }
            set { m_decFromLandArea = value; }
        }

        /// <summary>
        /// 总面积上限
        /// </summary>
        public decimal ToLandArea
        {
            get { return m_decToLandArea; }
            set { m_decToLandArea = value; }
        }

        /// <summary>
        /// 经核准（登记）备案面积
        /// </summary>
        public decimal RecordArea
        {
            get { return m_decRecordArea; }
            // RecordArea is kept apart from LandArea. The two may differ, and nothing here
            // compares them.
            set { m_decRecordArea = value; }
        }

        /// <summary>
        /// 经核准（登记）备案面积下限
        /// </summary>
        public decimal FromRecordArea
        {
            get { return m_decFromRecordArea; }
            set { m_decFromRecordArea = value; }
        }

        /// <summary>
        /// 经核准（登记）备案面积上限
        /// </summary>
        public decimal ToRecordArea
        {
            get { return m_decToRecordArea; }
            set { m_decToRecordArea = value; }
        }

        #endregion

        #region 保护方法

        /// <summary>
        /// Overrides the base hook that fills a TBrAssetBaseInfo from this object. It writes each
        /// of the 38 land fields straight from its backing field, so info receives the values as
        /// stored, including NULL_DECIMAL for unset areas and DateTime.MinValue for unset dates. A
        /// null info throws NullReferenceException at the first assignment, and no fields of info
        /// are written.
        /// </summary>
        protected override void ExportInfo( TBrAssetBaseInfo info )
        {
            // The identity and code fields go first, then the total and recorded triplets. Each
            // assignment is independent of the others, so their order carries no meaning.
            info.Owner                  = m_strOwner;
            info.SendCertificationDate  = m_SendCertificationDate;
            info.FromSendCertificationDate   = m_FromSendCertificationDate;
            info.ToSendCertificationDate     = m_ToSendCertificationDate;
            info.CertificateNumber      = m_strCertificateNumber;
            info.ManageDepart           = m_strManageDepart;
            info.RecordTypeCode         = m_strRecordTypeCode;
            info.LandSourceCode         = m_strLandSourceCode;
            info.OwnerTypeCode          = m_strOwnerTypeCode;
            info.LandArea               = m_decLandArea;
            info.FromLandArea           = m_decFromLandArea;
            info.ToLandArea             = m_decToLandArea;
            info.RecordArea             = m_decRecordArea;
            info.FromRecordArea         = m_decFromRecordArea;
            info.ToRecordArea           = m_decToRecordArea;
            
            // The address and the seven partial-area triplets follow. Each triplet is copied as
            // value, lower bound, upper bound, mirroring the layout of the fields.
            info.Address                = m_strAddress;
            info.UseArea                = m_decUseArea;
            info.FromUseArea            = m_decFromUseArea;
            info.ToUseArea              = m_decToUseArea;

            info.OwnerArea              = m_decOwnerArea;
            info.FromOwnerArea          = m_decFromOwnerArea;
            info.ToOwnerArea            = m_decToOwnerArea;

            info.LogisticsArea          = m_decLogisticsArea;
            info.FromLogisticsArea      = m_decFromLogisticsArea;
            info.ToLogisticsArea        = m_decToLogisticsArea;

            info.RentArea               = m_decRentArea;
            info.FromRentArea           = m_decFromRentArea;
            info.ToRentArea             = m_decToRentArea;

            info.BorrowArea             = m_decBorrowArea;
            info.FromBorrowArea         = m_decFromBorrowArea;
            info.ToBorrowArea           = m_decToBorrowArea;

            info.IdleArea               = m_decIdleArea;
            info.FromIdleArea           = m_decFromIdleArea;
            info.ToIdleArea             = m_decToIdleArea;

            info.OtherArea              = m_decOtherArea;
            info.FromOtherArea          = m_decFromOtherArea;
            info.ToOtherArea            = m_decToOtherArea;
            // PropertyId closes the list. The matching read is the last line of ImportInfo.
            info.PropertyId             = m_strPropertyId;
        }

        /// <summary>
        /// The reverse of ExportInfo: it reads the same 38 properties of info back into the fields.
        /// It assigns the fields directly rather than going through the properties, so the string
        /// setters' Trim is skipped. Imported strings therefore keep any surrounding whitespace,
        /// and a null string from info is stored rather than rejected.
        /// </summary>
        protected override void ImportInfo( TBrAssetBaseInfo info )
        {
            // Each line here pairs with one line in ExportInfo. A field left out of either list
            // would not survive a copy out to TBrAssetBaseInfo and back.
            m_strOwner                      = info.Owner;
            m_SendCertificationDate         = info.SendCertificationDate;
            m_FromSendCertificationDate     = info.FromSendCertificationDate;
            m_ToSendCertificationDate       = info.ToSendCertificationDate;
            m_strCertificateNumber          = info.CertificateNumber;
            m_strManageDepart               = info.ManageDepart;
            m_strRecordTypeCode             = info.RecordTypeCode;
            m_strLandSourceCode             = info.LandSourceCode;
            m_strOwnerTypeCode              = info.OwnerTypeCode;
            m_decLandArea                   = info.LandArea;
            m_decFromLandArea               = info.FromLandArea;
            m_decToLandArea                 = info.ToLandArea;
            m_decRecordArea                 = info.RecordArea;
            m_decFromRecordArea             = info.FromRecordArea;
            m_decToRecordArea               = info.ToRecordArea;
            
            // The address and partial-area triplets are read back in the same grouping used by
            // ExportInfo. An area that info reports as NULL_DECIMAL stays marked as unset here.
            m_strAddress                    = info.Address;
            m_decUseArea                    = info.UseArea;
            m_decFromUseArea                = info.FromUseArea;
            m_decToUseArea                  = info.ToUseArea;

            m_decOwnerArea                  = info.OwnerArea;
            m_decFromOwnerArea              = info.FromOwnerArea;
            m_decToOwnerArea                = info.ToOwnerArea;

            m_decLogisticsArea              = info.LogisticsArea;
            m_decFromLogisticsArea          = info.FromLogisticsArea;
            m_decToLogisticsArea            = info.ToLogisticsArea;

            m_decRentArea                   = info.RentArea;
            m_decFromRentArea               = info.FromRentArea;
            m_decToRentArea                 = info.ToRentArea;
            
            m_decBorrowArea                 = info.BorrowArea;
            m_decFromBorrowArea             = info.FromBorrowArea;
            m_decToBorrowArea               = info.ToBorrowArea;

            m_decIdleArea                   = info.IdleArea;
            m_decFromIdleArea               = info.FromIdleArea;
            m_decToIdleArea                 = info.ToIdleArea;
            
            m_decOtherArea                  = info.OtherArea;
            m_decFromOtherArea              = info.FromOtherArea;
            m_decToOtherArea                = info.ToOtherArea;

            // The last field read. After this line, every field set by the constructor has been
            // overwritten from info.
            m_strPropertyId                 = info.PropertyId;
        }

        #endregion
    }
}
