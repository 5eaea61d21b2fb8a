/*
 * Defines two cloneable membership records: one links a member code to a department code, and the
 * other links a member code to a grade group code and adds a member type. Both follow the same
 * pattern. String codes pass through TCoStringAffair.TrimString in their setters, flags use
 * CoBooleanType and start as Unknown, and the order starts at int.MinValue. Copy transfers every
 * field from another instance, and the copy constructor and Clone both go through it. Adding a
 * field therefore means updating the default constructor, a property and Copy together.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.EpsInterface.Wrapper;

namespace Galnolor.IndustryWrapper.Organization
{
    #region 基础数据结构


    /// <summary>
    /// Holds one department membership row; the parameterless constructor assigns every field, so a
    /// new instance exposes empty strings rather than null codes.
    /// </summary>
    public class TWbDepartmentMemberItem : ICloneable
    {
        // 当使用其他类实例化此类时，默认赋予的属性值。
        public TWbDepartmentMemberItem()
        {
            // String codes start as empty strings, matching what the length checks elsewhere
            // expect of a blank code.
            m_strDepartmentCode = "";
            m_strMemberCode = "";
            m_strListCode = "";
            // int.MinValue rather than 0 lets a fresh item be told apart from one explicitly
            // placed at order 0.
            m_nMemberOrder = int.MinValue;
            // The three flags start as CoBooleanType.Unknown instead of a definite value, so an
            // unset flag is not read as a decided one.
            m_IsMain = CoBooleanType.Unknown;
            m_IsOfficial = CoBooleanType.Unknown;
            m_bIsFail = CoBooleanType.Unknown;
        }

        // 此重载构造函数将作为初始化对象第一原则。
        public TWbDepartmentMemberItem(TWbDepartmentMemberItem refer)
        {
            // Copy assigns all seven fields from refer, so nothing here depends on the
            // parameterless constructor's defaults; a null refer throws NullReferenceException on
            // the first property read.
            Copy(refer);
        }
        private string m_strDepartmentCode;

        public string DepartmentCode
        {
            get { return m_strDepartmentCode; }
            set
            {
                // Every string setter here stores what TCoStringAffair.TrimString returns, not the
                // raw input.
                m_strDepartmentCode = TCoStringAffair.TrimString(value);
            }
        }

        private string m_strMemberCode;

        public string MemberCode
        {
            get { return m_strMemberCode; }
            set
            {
                m_strMemberCode = TCoStringAffair.TrimString(value);
            }
        }

        private string m_strListCode;

        public string ListCode
        {
            get { return m_strListCode; }
            set
            {
                m_strListCode = TCoStringAffair.TrimString(value);
            }
        }

        private int m_nMemberOrder;

        public int MemberOrder
        {
            get { return m_nMemberOrder; }
            set { m_nMemberOrder = value; }
        }

        private CoBooleanType m_IsMain;

        public CoBooleanType IsMain
        {
            get { return m_IsMain; }
            set { m_IsMain = value; }
        }

        private CoBooleanType m_IsOfficial;

        public CoBooleanType IsOfficial
        {
            get { return m_IsOfficial; }
            set { m_IsOfficial = value; }
        }

        private CoBooleanType m_bIsFail;

        public CoBooleanType IsFail
        {
            get { return m_bIsFail; }
            set { m_bIsFail = value; }
        }

        public void Copy(TWbDepartmentMemberItem item)
        {
            // Fields are copied from the source's getters without going back through the setters;
            // the source fields were already filled by a setter, a default or another Copy.
            m_strDepartmentCode = item.DepartmentCode;
            m_strMemberCode = item.MemberCode;
            m_strListCode = item.ListCode;
            m_nMemberOrder = item.MemberOrder;
            m_IsMain = item.IsMain;
            m_IsOfficial = item.IsOfficial;
            m_bIsFail = item.IsFail;
        }

        public object Clone()
        {
            // Builds a new instance through the copy constructor; the result is typed as object
            // for ICloneable, so callers cast it back.
            return new TWbDepartmentMemberItem(this);
        }
    }

    /// <summary>
    /// Grade group counterpart of the department item, with an extra MemberType field that starts
    /// as CoEnumerateInteger.Unknown.
    /// </summary>
    public class TWbGradeGroupMemberItem : ICloneable
    {
        // 当使用其他类实例化此类时，默认赋予的属性值。
        public TWbGradeGroupMemberItem()
        {
            m_strListCode = "";
            m_strGradeGroupCode = "";
            m_strMemberCode = "";
            m_MemberType = CoEnumerateInteger.Unknown;
            m_nMemberOrder = int.MinValue;
            m_IsMain = CoBooleanType.Unknown;
            m_IsOfficial = CoBooleanType.Unknown;
            m_bIsFail = CoBooleanType.Unknown;
        }

        // 此重载构造函数将作为初始化对象第一原则。
        public TWbGradeGroupMemberItem(TWbGradeGroupMemberItem refer)
        {
            // As with the department item, Copy fills every field, including MemberType, and a
            // null refer throws on the first read.
            Copy(refer);
        }
        private string m_strGradeGroupCode;

        public string GradeGroupCode
        {
            get { return m_strGradeGroupCode; }
            set
            {
                m_strGradeGroupCode = TCoStringAffair.TrimString(value);
            }
        }

        private string m_strMemberCode;

        public string MemberCode
        {
            get { return m_strMemberCode; }
            set
            {
                m_strMemberCode = TCoStringAffair.TrimString(value);
            }
        }

        private string m_strListCode;

        public string ListCode
        {
            get { return m_strListCode; }
            set
            {
                m_strListCode = TCoStringAffair.TrimString(value);
            }
        }

        private CoEnumerateInteger m_MemberType;

        public CoEnumerateInteger MemberType
        {
            get { return m_MemberType; }
            set { m_MemberType = value; }
        }

        private int m_nMemberOrder;

        public int MemberOrder
        {
            get { return m_nMemberOrder; }
            set { m_nMemberOrder = value; }
        }

        private CoBooleanType m_IsMain;

        public CoBooleanType IsMain
        {
            get { return m_IsMain; }
            set { m_IsMain = value; }
        }

        private CoBooleanType m_IsOfficial;

        public CoBooleanType IsOfficial
        {
            get { return m_IsOfficial; }
            set { m_IsOfficial = value; }
        }

        private CoBooleanType m_bIsFail;

        public CoBooleanType IsFail
        {
            get { return m_bIsFail; }
            set { m_bIsFail = value; }
        }

        public void Copy(TWbGradeGroupMemberItem item)
        {
            // Copies all eight fields; a field added to this class must also be added here, or
            // Clone will silently drop it.
            m_strGradeGroupCode = item.GradeGroupCode;
            m_strMemberCode = item.MemberCode;
            m_strListCode = item.ListCode;
            m_MemberType = item.MemberType;
            m_nMemberOrder = item.MemberOrder;
            m_IsMain = item.IsMain;
            m_IsOfficial = item.IsOfficial;
            m_bIsFail = item.IsFail;
        }

        public object Clone()
        {
            // Returns a fresh, independent instance filled by the copy constructor.
            return new TWbGradeGroupMemberItem(this);
        }
    }


    #endregion



}
