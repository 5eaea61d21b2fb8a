/*
 * Holds one entry of a teaching-research work record: a teacher code paired with a three-state
 * flag for whether that teacher skipped the exam. The copy constructor and Clone both go through
 * Copy, so all three produce the same field-by-field copy.
 */
using System;

using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.IndustryWrapper.TeachResearchStaff
{
    /**
     * 功能：教研组件工作记录
     * 摘要：记录含有多个条目，每一个条目是由教师和该教师是否跳考构成
     * 时间：2012年5月8日
     */
    public class TWbTeachResearchStaffItem : ICloneable
    {
        private string m_strTeacherCode;           //教师代码
        private CoBooleanType m_bIsFail;           //是否跳考


        public TWbTeachResearchStaffItem()
        {
            m_strTeacherCode = "";
            // Starts as Unknown rather than false, so an entry whose flag is not yet set can be
            // told apart from one marked as not skipped.
            m_bIsFail = CoBooleanType.Unknown;

        }

        public TWbTeachResearchStaffItem(TWbTeachResearchStaffItem refer)
        {
            Copy(refer);
        }

        public string TeacherCode
        {
            get { return m_strTeacherCode; }
            set { m_strTeacherCode = TCoStringAffair.TrimString(value); }
        }

        public CoBooleanType IsFail
        {
            get { return m_bIsFail; }
            set { m_bIsFail = value; }
        }

        public void Copy(TWbTeachResearchStaffItem item)
        {
            // Assigns the field directly, bypassing the TeacherCode setter, so the source's
            // already-stored value is taken without being passed through TrimString again.
            m_strTeacherCode = item.TeacherCode;
            m_bIsFail = item.IsFail;
        }

        #region ICloneable 成员

        public object Clone()
        {
            return new TWbTeachResearchStaffItem(this);
        }

        #endregion
    }
}
