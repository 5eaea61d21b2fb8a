/*
 * Holds one teaching material record: a code, a name, a short name, a list of links and a
 * CoBooleanType failure flag. The string setters pass values through TCoStringAffair.TrimString.
 * The parameterless constructor starts with empty strings, an empty link list and IsFail set to
 * Unknown. The copy constructor and Clone both go through Copy to duplicate another instance.
 */
using System;
using System.Collections;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.TeacherMaterial
{
    public class TWbTeacherMaterialItem : ICloneable
    {
        private string m_strTeachingMaterialCode;
        private string m_strTeachingMaterialName;
        private string m_strTeachingMaterialShortName;

        private ArrayList m_arrLinks;

        /// <summary>
        /// Starts as Unknown rather than a definite value, so a record whose outcome was never set
        /// stays distinguishable.
        /// </summary>
        private CoBooleanType m_bIsFail;

        public TWbTeacherMaterialItem()
        {
            m_strTeachingMaterialCode = "";
            m_strTeachingMaterialName = "";
            m_strTeachingMaterialShortName = "";

            m_arrLinks = new ArrayList();

            m_bIsFail = CoBooleanType.Unknown;
        }

        /// <summary>
        /// All field values come from refer, so passing null throws when Copy reads its properties.
        /// </summary>
        public TWbTeacherMaterialItem(TWbTeacherMaterialItem refer)
        {
            Copy(refer);
        }
        
        public string TeachingMaterialCode
        {
            get
            {
                return m_strTeachingMaterialCode;
            }
            set
            {
                m_strTeachingMaterialCode = TCoStringAffair.TrimString(value);
            }
        }

        public string TeachingMaterialName
        {
            get
            {
                return m_strTeachingMaterialName;
            }
            set
            {
                m_strTeachingMaterialName = TCoStringAffair.TrimString(value);
            }
        }

        public string TeachingMaterialShortName
        {
            get
            {
                return m_strTeachingMaterialShortName;
            }
            set
            {
                m_strTeachingMaterialShortName = TCoStringAffair.TrimString(value);
            }
        }

        /// <summary>
        /// The setter stores the given list itself, and that list may be null; Copy handles the
        /// null case.
        /// </summary>
        public ArrayList Links
        {
            get
            {
                return m_arrLinks;
            }
            set
            {
                m_arrLinks = value;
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
        /// Assigns the fields directly instead of through the setters, so TrimString is not run
        /// again on the copied strings. Only the list is new: the link objects inside it stay
        /// shared between both items.
        /// </summary>
        public void Copy(TWbTeacherMaterialItem item)
        {
            m_strTeachingMaterialCode = item.TeachingMaterialCode;
            m_strTeachingMaterialName = item.TeachingMaterialName;
            m_strTeachingMaterialShortName = item.TeachingMaterialShortName;

            // The list is copied, so a link added or removed through either item does not show in
            // the other.
            m_arrLinks = item.Links == null ? null : new ArrayList(item.Links);

            m_bIsFail = item.IsFail;
        }

        #region ICloneable 成员

        public object Clone()
        {
            // The clone gets its own copy of the Links list.
            return new TWbTeacherMaterialItem(this);
        }

        #endregion
    }
}
