/*
 * Holds one student's record as a mutable value object: codes, name, roll and class details, a
 * number, and three enumerated or tri-state flags. Every string setter passes its value through
 * TCoStringAffair.TrimString before storing it, while the int and enum setters store values
 * exactly as given. A new item starts with empty strings, int.MinValue for the number and Unknown
 * for the enumerations. Copy overwrites all ten fields from another item, and both the copy
 * constructor and Clone are built on it.
 */
using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.IndustryWrapper.Student
{
    public class TWbStudentItem : System.ICloneable
    {
        string m_strStudentCode;
        string m_strStudentName;
        string m_strSchoolCode;
        string m_strSchoolRollCode;
        /// <summary>
        /// A new item holds int.MinValue here rather than 0, so 0 can be told apart from a number
        /// that was never assigned.
        /// </summary>
        int m_nStudentNum;
        string m_strSecondary;
        string m_strClassCode;
        CoEnumerateInteger m_StudentSource;
        CoEnumerateInteger m_SchoolRollState;
        CoBooleanType m_bIsFail;

        /// <summary>
        /// Defaults are written straight to the fields and skip the setters, so these empty strings
        /// are not passed through TrimString.
        /// </summary>
        public TWbStudentItem()
        {
            m_strStudentCode = "";
            m_strStudentName = "";
            m_strSchoolCode = "";
            m_strSchoolRollCode = "";
            m_nStudentNum = int.MinValue;
            m_strSecondary = "";
            m_strClassCode = "";
            m_StudentSource = CoEnumerateInteger.Unknown;
            m_SchoolRollState = CoEnumerateInteger.Unknown;
            m_bIsFail = CoBooleanType.Unknown;
        }
        /// <summary>
        /// The default constructor does not run first, but Copy assigns every one of the ten
        /// fields, so none is left at its CLR default. Passing null throws NullReferenceException
        /// when Copy reads the first property.
        /// </summary>
        public TWbStudentItem(TWbStudentItem refer)
        {
            Copy(refer);
        }
        public string StudentCode
        {
            get
            {
                return m_strStudentCode;
            }
            set
            {
                // After any setter has run, the stored value is the TrimString result rather than
                // the caller's raw input, and the getter returns it unchanged.
                m_strStudentCode = TCoStringAffair.TrimString(value);
            }
        }
        public string StudentName
        {
            get
            {
                return m_strStudentName;
            }
            set
            {
                m_strStudentName = TCoStringAffair.TrimString(value);
            }
        }
        public string SchoolCode
        {
            get
            {
                return m_strSchoolCode;
            }
            set
            {
                m_strSchoolCode = TCoStringAffair.TrimString(value);
            }
        }
        public string SchoolRollCode
        {
            get
            {
                return m_strSchoolRollCode;
            }
            set
            {
                m_strSchoolRollCode = TCoStringAffair.TrimString(value);
            }
        }
        public int StudentNum
        {
            get
            {
                return m_nStudentNum;
            }
            set
            {
                m_nStudentNum = value;
            }
        }
        public string Secondary
        {
            get
            {
                return m_strSecondary;
            }
            set
            {
                m_strSecondary = TCoStringAffair.TrimString(value);
            }
        }
        public string ClassCode
        {
            get
            {
                return m_strClassCode;
            }
            set
            {
                m_strClassCode = TCoStringAffair.TrimString(value);
            }
        }
        public CoEnumerateInteger StudentSource
        {
            get
            {
                return m_StudentSource;
            }
            set
            {
                m_StudentSource = value;
            }
        }
        public CoEnumerateInteger SchoolRollState
        {
            get
            {
                return m_SchoolRollState;
            }
            set
            {
                m_SchoolRollState = value;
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
        /// <summary>
        /// Reads each value through the source's getters, which return the stored fields as they
        /// are, and writes the fields directly, so the strings are not trimmed a second time.
        /// </summary>
        public void Copy(TWbStudentItem item)
        {
            m_strStudentCode = item.StudentCode;
            m_strStudentName = item.StudentName;
            m_strSchoolCode = item.SchoolCode;
            m_strSchoolRollCode = item.SchoolRollCode;
            m_nStudentNum = item.StudentNum;
            m_strSecondary = item.Secondary;
            m_strClassCode = item.ClassCode;
            m_StudentSource = item.StudentSource;
            m_SchoolRollState = item.SchoolRollState;
            m_bIsFail = item.IsFail;
        }
        #region ICloneable 成员
        /// <summary>
        /// Returns object, as ICloneable requires, so callers must cast the result back. Because
        /// strings are immutable, later setter calls on either item do not show up in the other.
        /// </summary>
        public object Clone()
        {
            return new TWbStudentItem(this);
        }
        #endregion
    }
}
