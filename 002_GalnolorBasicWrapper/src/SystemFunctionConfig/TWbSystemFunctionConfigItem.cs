/*
 * Holds the configuration of one system function: its code, name, address, owning application,
 * icon, permission code, remote path, workspace list and a void flag. Each string property passes
 * what it is given through TCoStringAffair.TrimString, while the two enum properties store values
 * unchanged. A new item starts with empty strings and both enums Unknown. The copy constructor and
 * Clone instead take every field from another item through Copy, so a clone is a separate object
 * whose later changes don't reach the source.
 */
using System;
using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.BasicWrapper.SystemFunctionConfig
{
    /// <summary>
    /// 系统功能配置模型
    /// </summary>
    public class TWbSystemFunctionConfigItem : ICloneable
    {
        /// <summary>
        /// 构造方法。
        /// </summary>
        public TWbSystemFunctionConfigItem()
        {
            // Fields start as empty strings rather than null, so a fresh item's getters return
            // usable text.
            m_strFunCode = "";
            m_strFunName = "";
            m_strFunAddress = "";
            m_strAppCode = "";
            m_strIconPath = "";
            // Unknown marks that no permission code or void state has been set yet.
            m_PurviewCode = CoEnumerateInteger.Unknown;
            m_strWsPath = "";
            m_strSpaceTypes = "";
            m_bIsFail = CoBooleanType.Unknown;
        }

        /// <summary>
        /// 构造方法。
        /// </summary>
        /// <param name="refer">参照对象。</param>
        public TWbSystemFunctionConfigItem(TWbSystemFunctionConfigItem refer)
        {
            // Relies on Copy, so refer must not be null; a null refer throws
            // NullReferenceException when Copy reads its first property.
            Copy(refer);
        }

        #region 声明成员常量与变量

        private string m_strFunCode;
        private string m_strFunName;
        private string m_strFunAddress;
        private string m_strAppCode;
        private string m_strIconPath;
        private CoEnumerateInteger m_PurviewCode;
        private string m_strWsPath;
        private string m_strSpaceTypes;
        private CoBooleanType m_bIsFail;

        #endregion

        #region 定义实例属性

        /// <summary>
        /// 功能编码
        /// </summary>
        public string FunCode
        {
            get { return m_strFunCode; }
            // The setter stores the result of TrimString rather than the raw value, so what reads
            // back can differ from what was assigned.
            set { m_strFunCode = TCoStringAffair.TrimString(value); }
        }

        /// <summary>
        /// 功能名称
        /// </summary>
        public string FunName
        {
            get { return m_strFunName; }
            set { m_strFunName = TCoStringAffair.TrimString(value); }
        }

        /// <summary>
        /// 功能地址
        /// </summary>
        public string FunAddress
        {
            get { return m_strFunAddress; }
            set { m_strFunAddress = TCoStringAffair.TrimString(value); }
        }

        /// <summary>
        /// 所属应用
        /// </summary>
        public string AppCode
        {
            get { return m_strAppCode; }
            set { m_strAppCode = TCoStringAffair.TrimString(value); }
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
        /// 权限代码
        /// </summary>
        public CoEnumerateInteger PurviewCode
        {
            get { return m_PurviewCode; }
            set { m_PurviewCode = value; }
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
        /// 所属工作间，如 ";2;5;"
        /// </summary>
        public string SpaceTypes
        {
            get { return m_strSpaceTypes; }
            // Stored as one delimited string in the form shown above, not split into a list;
            // callers that match a workspace have to parse it themselves.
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
        public void Copy(TWbSystemFunctionConfigItem item)
        {
            // Writes the fields directly instead of going through the setters. The values come
            // from item's getters, which already hold what item's setters stored, so nothing needs
            // normalising again.
            this.m_strFunCode = item.FunCode;
            this.m_strFunName = item.FunName;
            this.m_strFunAddress = item.FunAddress;
            this.m_strAppCode = item.AppCode;
            this.m_strIconPath = item.IconPath;
            this.m_PurviewCode = item.PurviewCode;
            this.m_strWsPath = item.WsPath;
            this.m_strSpaceTypes = item.SpaceTypes;
            this.m_bIsFail = item.IsFail;
        }

        #endregion

        #region ICloneable 成员

        /// <summary>
        /// Returns object because ICloneable requires it, so callers cast the result back to
        /// TWbSystemFunctionConfigItem.
        /// </summary>
        public object Clone()
        {
            return new TWbSystemFunctionConfigItem(this);
        }

        #endregion
    }
}
