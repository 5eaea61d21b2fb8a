/*
 * Holds one administrative area record as a mutable model with nine strings, three integers and a
 * CoBooleanType void flag. Every string setter passes its value through TCoStringAffair.TrimString
 * before storing it, while the integer and flag setters store values as given. Copy transfers
 * every field from another instance, and both the copy constructor and Clone rely on it. Adding a
 * field means updating the default constructor, Copy and a property together.
 */
using System;
using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.BasicWrapper.AdministrativeArea
{
    /// <summary>
    /// 行政区域模型
    /// </summary>
    public class TWbProvinceItem : ICloneable
    {
        /// <summary>
		/// 构造方法。
		/// </summary>
        public TWbProvinceItem()
        {
            // Integer fields start at int.MinValue instead of 0, so a number that was never
            // assigned can be told apart from one set to 0. Strings start empty rather than null,
            // and the flag starts as CoBooleanType.Unknown.
            m_nSerialID = int.MinValue;
            m_strProvinceID = "";
            m_strProvinceName = "";
            m_strProvinceUpID = "";
            m_nProvinceUpIDNumber = int.MinValue;
            m_strProvincePath = "";
            m_strProvinceType = "";
            m_nProvinceTypeNumber = int.MinValue;
            m_strShortName = "";
            m_strSpell = "";
            m_strAreaID = "";
            m_strPostCode = "";
            m_bIsFail = CoBooleanType.Unknown;
        }
        /// <summary>
        /// 构造方法。
        /// </summary>
        /// <param name="refer">参照对象。</param>
        public TWbProvinceItem(TWbProvinceItem refer)
        {
            // The defaults from the parameterless constructor are not applied here; every field
            // comes from refer through Copy. If refer is null, the first property read in Copy
            // throws NullReferenceException.
            Copy(refer);
        }

        #region 声明成员常量与变量
     
        /// <summary>
        /// The string setters trim values on the way in, but Copy writes these backing fields
        /// directly.
        /// </summary>
        private int m_nSerialID;
        private string m_strProvinceID;
        private string m_strProvinceName;
        private string m_strProvinceUpID;
        private int m_nProvinceUpIDNumber;
        private string m_strProvincePath;
        private string m_strProvinceType;
        private int m_nProvinceTypeNumber;
        private string m_strShortName;
        private string m_strSpell;
        private string m_strAreaID;
        private string m_strPostCode;
        private CoBooleanType m_bIsFail;
        #endregion
        #region 定义实例属性
    


	    
        /// <summary>
        /// 序号
        /// </summary>
        public int SerialID
        {
            get { return m_nSerialID; }
            set { m_nSerialID = value; }
        }
	    
        /// <summary>
        /// 行政区域编码
        /// </summary>
        public string ProvinceID
        {
            get { return m_strProvinceID; }
            // The value is stored after TrimString, so the getter returns the processed value, not
            // the raw input; every string property in this class works the same way.
            set { m_strProvinceID = TCoStringAffair.TrimString(value); }
        }
	    
        /// <summary>
        /// 行政区域名称
        /// </summary>
        public string ProvinceName
        {
            get { return m_strProvinceName; }
            set { m_strProvinceName = TCoStringAffair.TrimString(value); }
        }
	    
        /// <summary>
        /// 所在的上级行政区域编码
        /// </summary>
        public string ProvinceUpID
        {
            get { return m_strProvinceUpID; }
            set { m_strProvinceUpID = TCoStringAffair.TrimString(value); }
        }
	    
        /// <summary>
        /// 当前行政区域的最大属性等级
        /// </summary>
        public int ProvinceUpIDNumber
        {
            get { return m_nProvinceUpIDNumber; }
            // The value is stored as given with no range check, and a new instance holds
            // int.MinValue until it is set.
            set { m_nProvinceUpIDNumber = value; }
        }

        /// <summary>
        /// 行政区域全路径
        /// </summary>
        public string ProvincePath
        {
            get { return m_strProvincePath; }
            set { m_strProvincePath = TCoStringAffair.TrimString(value); }
        }

        /// <summary>
        /// 行政区域类型
        /// </summary>
        public string ProvinceType
        {
            get { return m_strProvinceType; }
            set { m_strProvinceType = TCoStringAffair.TrimString(value); }
        }

        /// <summary>
        /// 行政区域类型等级
        /// </summary>
        public int ProvinceTypeNumber
        {
            get { return m_nProvinceTypeNumber; }
            set { m_nProvinceTypeNumber = value; }
        }

        /// <summary>
        /// 行政区域短名称
        /// </summary>
        public string ShortName
        {
            get { return m_strShortName; }
            set { m_strShortName = TCoStringAffair.TrimString(value); }
        }
        /// <summary>
        /// 拼音
        /// </summary>
        public string Spell
        {
            get { return m_strSpell; }
            set { m_strSpell = TCoStringAffair.TrimString(value); }
        }
        /// <summary>
        /// 区号
        /// </summary>
        public string AreaID
        {
            get { return m_strAreaID; }
            set { m_strAreaID = TCoStringAffair.TrimString(value); }
        }
        /// <summary>
        /// 邮编
        /// </summary>
        public string PostCode
        {
            get { return m_strPostCode; }
            set { m_strPostCode = TCoStringAffair.TrimString(value); }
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
        public void Copy(TWbProvinceItem item)
        {
            // Values are read through the getters and written straight to the backing fields, so
            // TrimString is not applied a second time; they were already processed when set on
            // item. All thirteen fields are overwritten, and a field left out here would keep its
            // old value, or its type default after the copy constructor.
            this.m_nSerialID = item.SerialID;
            this.m_strProvinceID = item.ProvinceID;
            this.m_strProvinceName = item.ProvinceName;
            this.m_strProvinceUpID = item.ProvinceUpID;
            this.m_nProvinceUpIDNumber = item.ProvinceUpIDNumber;
            this.m_strProvincePath = item.ProvincePath;
            this.m_strProvinceType = item.ProvinceType;
            this.m_nProvinceTypeNumber = item.ProvinceTypeNumber;
            this.m_strShortName = item.ShortName;
            this.m_strSpell = item.Spell;
            this.m_strAreaID = item.AreaID;
            this.m_strPostCode = item.PostCode;
            this.m_bIsFail = item.IsFail;
        }
        #endregion


        #region ICloneable 成员

        /// <summary>
        /// Builds a new instance through the copy constructor. Every setter replaces its field
        /// rather than changing the object it holds, so setting a property on the clone never
        /// changes the source.
        /// </summary>
        public object Clone()
        {
            return new TWbProvinceItem(this);
        }

        #endregion
    }
}
