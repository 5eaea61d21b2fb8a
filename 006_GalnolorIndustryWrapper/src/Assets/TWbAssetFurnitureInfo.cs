/*
 * Holds the furniture-specific attributes of an asset record and copies them to and from a
 * TBrAssetBaseInfo through the ExportInfo and ImportInfo overrides of TWbAssetInfo. The base
 * constructor is given CoEnumerateInteger(5). Every field starts at a neutral value: Unknown for
 * the depreciation flag, empty text for the strings and DateTime.MinValue for each date. Use date
 * and warranty end date each carry a single value plus a From/To pair, and all three travel
 * together through both copy methods.
 */
using System;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.AssetBaseInfo;

namespace Galnolor.IndustryWrapper.Assets
{
    [Serializable]
    public class TWbAssetFurnitureInfo : TWbAssetInfo
    {
        /// <summary>
        /// Three-state flag, so Unknown can be told apart from True and False.
        /// </summary>
        private CoBooleanType m_IsDepreciation;
        private string m_strSaveAddress;
        private string m_strUserCode;
        private string m_strUseDirection;

        /// <summary>
        /// Single value; the From/To pair below holds a range instead.
        /// </summary>
        private DateTime m_UseDate;
        //快速查询特征：使用日期
        private DateTime m_FromUseDate;
        private DateTime m_ToUseDate;

        private string m_strModel;
        private string m_strMeasureCode;

        //保修日期
        private DateTime m_WarrantyEndDate;
        //快速查询特征：保修日期
        private DateTime m_FromWarrantyEndDate;
        private DateTime m_ToWarrantyEndDate;

        public TWbAssetFurnitureInfo()
            : base(new CoEnumerateInteger(5))
        {
            m_IsDepreciation = CoBooleanType.Unknown;
            m_strSaveAddress = "";
            m_strUserCode = "";
            m_strUseDirection = "";
            m_strModel = "";
            m_strMeasureCode="";

            m_UseDate = DateTime.MinValue;
            m_FromUseDate = DateTime.MinValue;
            m_ToUseDate = DateTime.MinValue;

            m_WarrantyEndDate = DateTime.MinValue;
            m_FromWarrantyEndDate = DateTime.MinValue;
            m_ToWarrantyEndDate = DateTime.MinValue;
        }

        public CoBooleanType IsDepreciation
        {
            get { return m_IsDepreciation; }
            set { m_IsDepreciation = value; }
        }

        public string Model
        {
            get { return m_strModel; }
            // The text setters trim their input, so surrounding spaces never reach the field; a
            // null value throws NullReferenceException from Trim.
            set { m_strModel = value.Trim(); }
        }

        public string UseDirection
        {
            get { return m_strUseDirection; }
            set { m_strUseDirection = value.Trim(); }
        }

        public DateTime UseDate
        {
            get { return m_UseDate; }
            set { m_UseDate = value; }
        }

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

        public string MeasureCode
        {
            get { return m_strMeasureCode; }
            set { m_strMeasureCode = value.Trim(); }
        }

        public string SaveAddress
        {
            get { return m_strSaveAddress; }
            set { m_strSaveAddress = value.Trim(); }
        }

        public string UserCode
        {
            get { return m_strUserCode; }
            set { m_strUserCode = value.Trim(); }
        }

        /// <summary>
        /// Copies every field into info one to one. It must cover the same members as ImportInfo,
        /// or that field is lost on a round trip.
        /// </summary>
        protected override void ExportInfo(TBrAssetBaseInfo info)
        {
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
        /// Reads the values back from info as they come, without the trimming the property setters
        /// apply, so stored text keeps whatever spacing info carries.
        /// </summary>
        protected override void ImportInfo(TBrAssetBaseInfo info)
        {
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
    }
}
