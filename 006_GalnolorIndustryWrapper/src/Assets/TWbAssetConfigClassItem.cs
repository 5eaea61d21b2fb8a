/*
 * Holds one asset category record in memory: its code, root and parent codes, name, type code and
 * failed flag. Each string property passes incoming values through TCoStringAffair.TrimString
 * before storing them, while the type code and flag are stored as given. Copy moves all six fields
 * from another item, and both the copy constructor and Clone build on it to produce a separate
 * instance.
 */
using System;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.Assets
{
    /// <summary>
    /// Clone returns object, so callers cast the result back to TWbAssetConfigClassItem.
    /// </summary>
    public class TWbAssetConfigClassItem:ICloneable
    {
        //声明成员变量
        private string m_strClassCode; //资产类别代码
        private CoEnumerateInteger m_AssetsTypeCode;  //类型代码 1:固定资产类别代码。2:固定资产部件类别代码。3:固定资产附件类别代码。4:低值易耗品类别代码。5:设备仪器类别代码。
        private string m_strRootClassCode; //根类别代码
        private string m_strParentClassCode; //上级资产类别代码
        private string m_strClassName; //资产类别名称
        private CoBooleanType m_bIsFail; //是否失效 0:有效。 1:失效。

        /// <summary>
        /// Starts every string at an empty string and both coded fields at Unknown, so the getters
        /// of a new item never return null strings.
        /// </summary>
        public TWbAssetConfigClassItem()
        {
            m_strClassCode = "";
            m_strRootClassCode = "";
            m_strParentClassCode = "";
            m_AssetsTypeCode = CoEnumerateInteger.Unknown;
            m_strClassName = "";
            m_bIsFail = CoBooleanType.Unknown;
        }

        public TWbAssetConfigClassItem(TWbAssetConfigClassItem refer)
        {
            // Copy assigns all six fields, so this constructor needs no defaults of its own;
            // passing null throws NullReferenceException when Copy reads the first property.
            Copy(refer);
        }

        #region 属性

        public string ClassCode
        {
            get
            {
                return m_strClassCode;
            }
            set
            {
                m_strClassCode= TCoStringAffair.TrimString(value);
            }
        }

        public string RootClassCode
        {
            get
            {
                return m_strRootClassCode;
            }
            set
            {
                m_strRootClassCode = TCoStringAffair.TrimString(value);
            }
        }

        public string ParentClassCode
        {
            get
            {
                return m_strParentClassCode;
            }
            set
            {
                m_strParentClassCode = TCoStringAffair.TrimString(value);
            }
        }

        public CoEnumerateInteger AssetsTypeCode
        {
            get
            {
                return m_AssetsTypeCode;
            }
            set
            {
                m_AssetsTypeCode = value;
            }
        }

        public string ClassName
        {
            get
            {
                return m_strClassName;
            }
            set
            {
                m_strClassName = TCoStringAffair.TrimString(value);
            }
        }

        public CoBooleanType IsFail
        {
            get
            {
                return m_bIsFail;
            }
            set
            {
                m_bIsFail = value;
            }
        }

        #endregion

        #region 赋值方法

        /// <summary>
        /// Writes the fields directly instead of going through this item's setters, so strings
        /// taken from the source are not passed through TrimString a second time; every field is
        /// overwritten, including any already set here.
        /// </summary>
        public void Copy(TWbAssetConfigClassItem item)
        {
            m_strClassCode = item.ClassCode;
            m_strRootClassCode = item.RootClassCode;  
            m_strParentClassCode = item.ParentClassCode;  
            m_AssetsTypeCode = item.AssetsTypeCode;  
            m_strClassName = item.ClassName;
            m_bIsFail = item.IsFail;
        }
        #endregion

        #region ICloneable 成员

        public object Clone()
        {
            return new TWbAssetConfigClassItem(this);
        }

        #endregion
    }
}
