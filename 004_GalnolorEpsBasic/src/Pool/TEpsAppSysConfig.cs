/*
 * Holds one application system's settings as a cloneable value object. The string setters trim
 * their input through TCoStringAffair.TrimString, while CoBooleanType and CoEnumerateInteger
 * values are stored as given. The constructor sets every string to "" and every flag or enum to
 * Unknown. Clone builds a new instance by copying all seven fields through the public setters.
 */
using System;
using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.EpsBasic.Pool
{	
	/// <summary>
	/// 应用系统配置
	/// </summary>
	public sealed class TEpsAppSysConfig : ICloneable
	{
		private string m_strAppCode;
        private string m_strAppName;
        private CoBooleanType m_IsSaas;
		
		/// <summary>
		/// 应用系统配置
		/// </summary>
		public TEpsAppSysConfig()
		{
            // The fields declared further down (supplier, third-party, database type, fail) are
            // also set here, so a new instance starts with empty strings and Unknown values
            // instead of defaults.
            m_strAppCode = "";
            m_strAppName = "";
            m_IsSaas = CoBooleanType.Unknown;
            m_strSupplierCode = "";
            m_IsThirdParty = CoBooleanType.Unknown;
            m_DatabaseType = CoEnumerateInteger.Unknown;
            m_IsFail = CoBooleanType.Unknown;
        }
        
		/// <summary>
		/// 应用系统代号
		/// </summary>
		public string AppCode
		{
			get
			{
				return m_strAppCode;
			}
			set
			{
				// Trimming here means an AppCode read back may differ from the value assigned, for
				// example " A01 " reads back as "A01".
				m_strAppCode = TCoStringAffair.TrimString(value);
			}
		}

        /// <summary>
        /// 应用系统名称
        /// </summary>
        public string AppName
        {
            get
            {
                return m_strAppName;
            }
            set
            {
                m_strAppName = TCoStringAffair.TrimString(value);
            }
        }

        /// <summary>
        /// 是否为Saas
        /// </summary>
        public CoBooleanType IsSaas
        {
            get
            {
                return m_IsSaas;
            }
            set
            {
                m_IsSaas = value;
            }
        }

        private string m_strSupplierCode;
        /// <summary>
        /// 供应商
        /// </summary>
        public string SupplierCode
        {
            get
            {
                return m_strSupplierCode;
            }
            set
            {
                m_strSupplierCode = TCoStringAffair.TrimString(value);
            }
        }

        private CoBooleanType m_IsThirdParty;
        /// <summary>
        /// 是否为第三方应用
        /// </summary>
        public CoBooleanType IsThirdParty
        {
            get
            {
                return m_IsThirdParty;
            }
            set
            {
                m_IsThirdParty = value;
            }
        }

        private CoEnumerateInteger m_DatabaseType;
        /// <summary>
        /// 数据库类型
        /// </summary>
        public CoEnumerateInteger DatabaseType
        {
            get
            {
                return m_DatabaseType;
            }
            set
            {
                m_DatabaseType = value;
            }
        }

        private CoBooleanType m_IsFail;
        /// <summary>
        /// 是否包含容灾站点
        /// </summary>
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

        #region ICloneable 成员

        public object Clone()
        {
            TEpsAppSysConfig config = new TEpsAppSysConfig();
            // Copying goes through the setters rather than the fields, so the copy's strings pass
            // through TrimString again.
            config.AppCode = m_strAppCode;
            config.AppName = m_strAppName;
            config.IsSaas = m_IsSaas;
            config.SupplierCode = m_strSupplierCode;
            config.IsThirdParty = m_IsThirdParty;
            config.DatabaseType = m_DatabaseType;
            config.IsFail = m_IsFail;
            return config;
        }

        #endregion
    }
}
