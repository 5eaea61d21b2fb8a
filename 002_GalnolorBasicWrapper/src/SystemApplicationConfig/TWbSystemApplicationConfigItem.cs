/*
 * Holds one application configuration record as a mutable model with seven strings, a
 * CoEnumerateInteger permission code and a CoBooleanType void flag. String setters run their input
 * through TCoStringAffair.TrimString, and the other two setters store values as given. Clone goes
 * through the copy constructor, which relies entirely on Copy. A new field therefore has to be
 * added to the default constructor, Copy and a property together.
 */
using System;
using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.BasicWrapper.SystemApplicationConfig
{
    /// <summary>
    /// 系统配置模型
    /// </summary>
    public class TWbSystemApplicationConfigItem : ICloneable
    {
        /// <summary>
		/// 构造方法。
		/// </summary>
        public TWbSystemApplicationConfigItem()
        {
            m_strApplicationCode = "";
            m_strApplicationName = "";
            m_strApplicationSystemCode = "";
            // The permission code starts at CoEnumerateInteger.Default and the flag at
            // CoBooleanType.Unknown; strings start empty rather than null.
            m_PurviewCode = CoEnumerateInteger.Default;
            m_strApplicationAddress = "";
            m_strWsPath = "";
            m_strIconPath = "";
            m_strSpaceTypes = "";
            m_bIsFail = CoBooleanType.Unknown;
        }
        /// <summary>
        /// 构造方法。
        /// </summary>
        /// <param name="refer">参照对象。</param>
        public TWbSystemApplicationConfigItem(TWbSystemApplicationConfigItem refer)
        {
            // The defaults above are skipped here; every field comes from refer through Copy,
            // which throws NullReferenceException if refer is null.
            Copy(refer);
        }
        #region 声明成员常量与变量
     
        private string m_strApplicationCode;
        private string m_strApplicationName;
        private string m_strApplicationSystemCode;
        /// <summary>
        /// Like m_bIsFail, this is stored by its setter without trimming or checks.
        /// </summary>
        private CoEnumerateInteger m_PurviewCode;
        private string m_strApplicationAddress;
        private string m_strWsPath;
        private string m_strIconPath;
        private string m_strSpaceTypes;
        private CoBooleanType m_bIsFail;
        #endregion
        #region 定义实例属性
    
        /// <summary>
        /// 应用程序代码
        /// </summary>
        public string ApplicationCode
        {
            get { return m_strApplicationCode; }
            set { m_strApplicationCode = TCoStringAffair.TrimString(value); }
        }

        /// <summary>
        /// 应用程序名称
        /// </summary>
        public string ApplicationName
        {
            get { return m_strApplicationName; }
            set { m_strApplicationName = TCoStringAffair.TrimString(value); }
        }

        /// <summary>
        /// 应用程序系统代码
        /// </summary>
        public string ApplicationSystemCode
        {
            get { return m_strApplicationSystemCode; }
            set { m_strApplicationSystemCode = TCoStringAffair.TrimString(value); }
        }

        /// <summary>
        /// 权限代码
        /// </summary>
        public CoEnumerateInteger PurviewCode
        {
            get { return m_PurviewCode; }
            set { m_PurviewCode = value; }
        }

        /// <summary>
        /// 应用程序地址
        /// </summary>
        public string ApplicationAddress
        {
            get { return m_strApplicationAddress; }
            set { m_strApplicationAddress = TCoStringAffair.TrimString(value); }
        }

        /// <summary>
        /// 远程访问路径
        /// </summary>
        public string WsPath
        {
            get { return m_strWsPath; }
            set { m_strWsPath = TCoStringAffair.TrimString(value); }
        }

        /// <summary>
        /// 图标位置
        /// </summary>
        public string IconPath
        {
            get { return m_strIconPath; }
            set { m_strIconPath = TCoStringAffair.TrimString(value); }
        }

        /// <summary>
        /// 是否需要做单位选择
        /// </summary>
        public string SpaceTypes
        {
            get { return m_strSpaceTypes; }
            // This is held as a string, not a flag, and the setter only trims it, so any text is
            // accepted.
            set { m_strSpaceTypes = TCoStringAffair.TrimString(value); }
        }

	    
        /// <summary>
        /// 是否作废
        /// </summary>
        public CoBooleanType IsFail
        {
            get { return m_bIsFail; }
            set { m_bIsFail = value; }
        }
        #endregion
        #region 定义实例方法

        /// <summary>
        /// 对象复制
        /// </summary>
        /// <param name="item"></param>
        public void Copy(TWbSystemApplicationConfigItem item)
        {
            // Fields are assigned in a different order from their declarations, but all nine are
            // copied. Values go straight to the backing fields, so TrimString is not run again. A
            // field left out here would keep its previous value, or be null after the copy
            // constructor, which sets no defaults.
            this.m_strApplicationCode = item.ApplicationCode;
            this.m_strApplicationAddress = item.ApplicationAddress;
            this.m_strApplicationName = item.ApplicationName;
            this.m_strApplicationSystemCode = item.ApplicationSystemCode;
            this.m_strIconPath = item.IconPath;
            this.m_PurviewCode = item.PurviewCode;
            this.m_strWsPath = item.WsPath;
            this.m_strSpaceTypes = item.SpaceTypes;
            this.m_bIsFail = item.IsFail;
        }
        #endregion

        #region ICloneable 成员

        /// <summary>
        /// Returns a new instance via the copy constructor. Setters replace fields rather than
        /// mutate the objects they hold, so changing a property on the clone leaves the source
        /// untouched.
        /// </summary>
        public object Clone()
        {
            return new TWbSystemApplicationConfigItem(this);
        }

        #endregion
    }
}
