/*
 * Holds one district record as typed fields behind get/set properties. Every string setter stores
 * the result of TCoStringAffair.TrimString rather than the raw value, while integer fields and
 * IsFail are stored exactly as given. Copy overwrites every field from another instance. The copy
 * constructor and Clone both go through Copy, so a clone carries the same values field for field.
 */
using System;

using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.BasicWrapper.AdministrativeArea
{
    /// <summary>
    /// 区域字典部门的wrapper类
    /// </summary>
    public class TWbDistrictItem:ICloneable
    {
        /// <summary>
        /// Integer fields start at int.MinValue, strings at empty and IsFail at CoBooleanType.Unknown,
        /// so a new item holds these until each property is set.
        /// </summary>
        private int m_nSerialID = int.MinValue;
        private string m_strDistrictID = "";
        private string m_strDistrictName = "";
        private string m_strDistrictUpID = "";
        /// <summary>
        /// DistrictUpIDNumber and DistrictTypeNumber are stored apart from DistrictUpID and
        /// DistrictType, and nothing in this class keeps each pair in step.
        /// </summary>
        private int m_nDistrictUpIDNumber = int.MinValue;
        private string m_strDistrictPath = "";
        private string m_strDistrictType = "";
        private int m_nDistrictTypeNumber = int.MinValue;
        private string m_strShortName = "";
        private string m_strSpell = "";
        private string m_strAreaID = "";
        private string m_strPostCode = "";
        private CoBooleanType m_bIsFail = CoBooleanType.Unknown;

        public TWbDistrictItem()
        {
        }

        /// <summary>
        /// Copy dereferences refer at once, so passing null throws a NullReferenceException before
        /// any field is set.
        /// </summary>
        public TWbDistrictItem(TWbDistrictItem refer)
        {
            this.Copy(refer);
        }

        /// <summary>
        /// 序列号
        /// </summary>
        public int SerialID
        {
            get { return m_nSerialID; }
            set { m_nSerialID = value; }
        }

        /// <summary>
        /// 区域
        /// </summary>
        public string DistrictID
        {
            get { return m_strDistrictID; }
            // Because the setter stores the TrimString result, reading DistrictID back may not
            // return the exact string that was assigned. The other string properties behave the
            // same way.
            set { m_strDistrictID = TCoStringAffair.TrimString(value); }
        }

        /// <summary>
        /// 区域
        /// </summary>
        public string DistrictName
        {
            get { return m_strDistrictName; }
            set { m_strDistrictName = TCoStringAffair.TrimString(value); }
        }

        /// <summary>
        /// 父级区域ID
        /// </summary>
        public string DistrictUpID
        {
            get { return m_strDistrictUpID; }
            set { m_strDistrictUpID = TCoStringAffair.TrimString(value); }
        }

        /// <summary>
        /// 父级区域
        /// </summary>
        public int DistrictUpIDNumber
        {
            get { return m_nDistrictUpIDNumber; }
            // Integer setters do no checking. An assigned int.MinValue cannot be told apart from
            // the starting value.
            set { m_nDistrictUpIDNumber = value; }
        }

        /// <summary>
        /// 区域路径
        /// </summary>
        public string DistrictPath
        {
            get { return m_strDistrictPath; }
            set { m_strDistrictPath = TCoStringAffair.TrimString(value); }
        }

        /// <summary>
        /// 区域类型
        /// </summary>
        public string DistrictType
        {
            get { return m_strDistrictType; }
            set { m_strDistrictType = TCoStringAffair.TrimString(value); }
        }

        /// <summary>
        /// 区域类型
        /// </summary>
        public int DistrictTypeNumber
        {
            get { return m_nDistrictTypeNumber; }
            set { m_nDistrictTypeNumber = value; }
        }

        /// <summary>
        /// 关键字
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
        /// 地区代码
        /// </summary>
        public string AreaID
        {
            get { return m_strAreaID; }
            set { m_strAreaID = TCoStringAffair.TrimString(value); }
        }

        /// <summary>
        /// 邮政编码
        /// </summary>
        public string PostCode
        {
            get { return m_strPostCode; }
            set { m_strPostCode = TCoStringAffair.TrimString(value); }
        }

        /// <summary>
        /// 是否废弃
        /// </summary>
        public CoBooleanType IsFail
        {
            get { return m_bIsFail; }
            // Unlike a bool, IsFail starts at CoBooleanType.Unknown, so a new item reports neither
            // state until the property is set.
            set { m_bIsFail = value; }
        }
        #region 复制功能
        /// <summary>
        /// 复制函数
        /// </summary>
        public void Copy(TWbDistrictItem item)
        {
            // Copy writes the backing fields directly and bypasses the setters, so the source's
            // strings are taken as they stand without a second TrimString call. A null item throws
            // here.
            m_nSerialID = item.SerialID;
            m_strDistrictID = item.DistrictID;
            m_strDistrictName = item.DistrictName;
            m_strDistrictUpID = item.DistrictUpID;
            m_nDistrictUpIDNumber = item.DistrictUpIDNumber;
            m_strDistrictPath = item.DistrictPath;
            m_strDistrictType = item.DistrictType;
            m_nDistrictTypeNumber = item.DistrictTypeNumber;
            m_strShortName = item.ShortName;
            m_strSpell = item.Spell;
            m_strAreaID = item.AreaID;
            m_strPostCode = item.PostCode;
            // All thirteen fields are copied. A field added to the class must also be added here,
            // or the copy constructor and Clone will leave it at its starting value.
            m_bIsFail = item.IsFail;
        }

        /// <summary>
        /// 克隆函数
        /// </summary>
        public Object Clone()
        {
            // Clone returns object, so callers must cast the result to TWbDistrictItem. Setting a
            // property on the clone assigns only the clone's own field and leaves this instance
            // unchanged.
            return new TWbDistrictItem(this);
        }

        #endregion
    }
}
