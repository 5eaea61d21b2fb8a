/*
 * Holds one department's record: its own code and name, its parent's code, a sort order, its
 * manager's code, its unit type and unit code, a failed flag, and two lists of member codes. Every
 * string setter passes its value through TCoStringAffair.TrimString before storing it, while the
 * order, the enum values and the collections are stored as given. The copy constructor and Clone
 * both rely on Copy, which fills every field from another item.
 */
using System;
using System.Collections.Specialized;
using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.IndustryWrapper.Organization
{
    /// <summary>
    /// TWbDepartmentItem 的摘要说明。
    /// 统一部门信息表，统一管理企业各物理或逻辑部门的相关信息，描述企业内的非法人主体
    /// </summary>
    public class TWbDepartmentItem : ICloneable
    {
        private string m_strDepartmentCode;
        private string m_strDepartmentName;
        private string m_strParentCode;
        private int m_nDepartmentOrder;
        private string m_strManagerCode;
        private CoEnumerateInteger m_UnitType;
        private string m_strUnitCode;
        private CoBooleanType m_bIsFail;
        /// <summary>
        /// Starts as an empty collection but can later be replaced with null through the
        /// MemberCodes setter, and Copy keeps that null.
        /// </summary>
        private StringCollection m_MemberCodes;
        private StringCollection m_MainMemberCodes;

        /// <summary>
        /// 构造函数
        /// </summary>
        public TWbDepartmentItem()
        {
            this.m_strDepartmentCode = "";
            this.m_strDepartmentName = "";
            this.m_strParentCode = "";
            // A new item's order is Int32.MinValue until a caller sets it, so under plain numeric
            // comparison an unordered item sorts before every item with a set order.
            this.m_nDepartmentOrder = Int32.MinValue;
            this.m_strManagerCode = "";
            // Unit type and failed flag start as Unknown rather than as a concrete value, so a
            // fresh item does not claim a type or a state.
            this.m_UnitType = CoEnumerateInteger.Unknown;
            this.m_strUnitCode = "";
            this.m_bIsFail = CoBooleanType.Unknown;
            this.m_MemberCodes = new StringCollection();
            this.m_MainMemberCodes = new StringCollection();
        }

        /// <summary>
        /// 拷贝函数
        /// </summary>
        public TWbDepartmentItem(TWbDepartmentItem refer)
        {
	        // Fields are not initialised before this call, so Copy alone sets them; a null refer
	        // throws when Copy reads its first property.
	        this.Copy(refer);
        }

        /// <summary>
        /// 部门代码
        /// </summary>
        public string DepartmentCode
        {
            get { return m_strDepartmentCode; }
            set
            {
                this.m_strDepartmentCode = TCoStringAffair.TrimString(value);
            }
        }

        /// <summary>
        /// 部门名称
        /// </summary>
        public string DepartmentName
        {
            get { return m_strDepartmentName; }
            set
            {
                this.m_strDepartmentName = TCoStringAffair.TrimString(value);
            }
        }

        /// <summary>
        /// 上级部门代码
        /// </summary>
        public string ParentCode
        {
            get { return m_strParentCode; }
            set
            {
                this.m_strParentCode = TCoStringAffair.TrimString(value);
            }
        }

        /// <summary>
        /// 部门排序号
        /// 便于按次序搜索，排序相关操作可以使用该属性，由用户维护
        /// </summary>
        public int DepartmentOrder
        {
            get { return m_nDepartmentOrder; }
            set
            {
                // Unlike the string properties, no normalisation is applied here: any int,
                // including Int32.MinValue, is stored unchanged.
                this.m_nDepartmentOrder = value;
            }
        }

        /// <summary>
        /// 部门的主管人信息
        /// 填写主管人的编号
        /// </summary>
        public string ManagerCode
        {
            get { return m_strManagerCode; }
            set
            {
                this.m_strManagerCode = TCoStringAffair.TrimString(value);
            }
        }

        /// <summary>
        /// 部门所属的组织结构类型
        /// </summary>
        public CoEnumerateInteger UnitType
        {
            get { return m_UnitType; }
            set
            {
                this.m_UnitType = value;
            }
        }

        /// <summary>
        /// 组织架构的代码
        /// </summary>
        public string UnitCode
        {
            get { return m_strUnitCode; }
            set
            {
                this.m_strUnitCode = TCoStringAffair.TrimString(value);
            }
        }

        /// <summary>
        /// 组织代码是否已失效
        /// </summary>
        public CoBooleanType IsFail
        {
            get { return m_bIsFail; }
            set
            {
                this.m_bIsFail = value;
            }
        }

        /// <summary>
        /// 人员代码集合
        /// </summary>
        public StringCollection MemberCodes
        {
            get { return m_MemberCodes; }
            set
            {
                // The given collection is stored by reference, so later changes the caller makes
                // to it also appear in this item; Copy and Clone are the ways to get an
                // independent list.
                this.m_MemberCodes = value;
            }
        }

        /// <summary>
        /// 主要人员代码集合
        /// </summary>
        public StringCollection MainMemberCodes
        {
            get { return m_MainMemberCodes; }
            set
            {
                this.m_MainMemberCodes = value;
            }
        }

        public void Copy(TWbDepartmentItem item)
        {
            // Values are written straight into the fields, skipping this item's setters, so the
            // strings are taken exactly as the source's getters return them, without a second
            // trim.
            this.m_strDepartmentCode = item.DepartmentCode;
            this.m_strDepartmentName = item.DepartmentName;
            this.m_strParentCode = item.ParentCode;
            this.m_nDepartmentOrder = item.DepartmentOrder;
            this.m_strManagerCode = item.ManagerCode;
            this.m_UnitType = item.UnitType;
            this.m_strUnitCode = item.UnitCode;
            this.m_bIsFail = item.IsFail;
            // The collections are copied, so adding or removing a code through either item does
            // not show up in the other.
            this.m_MemberCodes = item.MemberCodes == null ? null : TCoStringSetAffair.PickStrings(item.MemberCodes, false, false, false, false);
            this.m_MainMemberCodes = item.MainMemberCodes == null ? null : TCoStringSetAffair.PickStrings(item.MainMemberCodes, false, false, false, false);
        }

        // ICloneable members

        public object Clone()
        {
            // The clone goes through Copy, so it gets its own copies of both member collections.
            return new TWbDepartmentItem(this);
        }
    }
}
