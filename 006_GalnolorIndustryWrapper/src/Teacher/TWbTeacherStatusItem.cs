/*
 * Holds one teacher status entry: a numeric code, an enumerated state and a name, with only the
 * name trimmed on write through TCoStringAffair.TrimString. Copy, the copy constructor and Clone
 * follow the same field-by-field scheme as the student item.
 */
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.Teacher
{
    public class TWbTeacherStatusItem : System.ICloneable
    {
        int m_nStatusCode;
        CoEnumerateInteger m_State;
        string m_strStatusName;

        public TWbTeacherStatusItem()
        {
            // int.MinValue and Unknown form the unset state of a new entry. The empty name is
            // stored directly, without TrimString.
            m_nStatusCode = int.MinValue;
            m_State = CoEnumerateInteger.Unknown;
            m_strStatusName = "";
        }
        public TWbTeacherStatusItem(TWbTeacherStatusItem refer)
        {
            Copy(refer);
        }
        public int StatusCode
        {
            get
            {
                return m_nStatusCode;
            }
            set
            {
                m_nStatusCode = value;
            }
        }
        public CoEnumerateInteger State
        {
            get
            {
                return m_State;
            }
            set
            {
                m_State = value;
            }
        }
        public string StatusName
        {
            get
            {
                return m_strStatusName;
            }
            set
            {
                m_strStatusName = TCoStringAffair.TrimString(value);
            }
        }
        /// <summary>
        /// Assigns all three fields from item through its getters. A null item throws
        /// NullReferenceException.
        /// </summary>
        public void Copy(TWbTeacherStatusItem item)
        {
            m_nStatusCode = item.StatusCode;
            m_State = item.State;
            m_strStatusName = item.StatusName;
        }
        #region ICloneable 成员
        public object Clone()
        {
            return new TWbTeacherStatusItem(this);
        }
        #endregion
    }
}
