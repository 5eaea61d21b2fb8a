/*
 * Abstract base for a menu entry that stores code, name and purview strings, each starting empty
 * and trimmed by TCoStringAffair.TrimString on assignment. XML reading, XML writing and the
 * ItemType tag are left to subclasses, and TBoMenuItems uses ItemType to pick the element name
 * when saving.
 */
using System;
using System.Xml;


using Galnolor.CoCommon.ForAffair;

namespace Galnolor.CoBusiness.Menu
{
    [Serializable]
    public abstract class TBoMenuItem : IBoMenuElement
    {
        private string m_strCode;
        private string m_strName;
        private string m_strPurview;

        protected TBoMenuItem()
        {
            m_strCode = "";
            m_strName = "";
            m_strPurview = "";
        }

        public virtual String Code
        {
            get { return m_strCode; }
            set { m_strCode = TCoStringAffair.TrimString(value); }
        }
        public virtual String Name
        {
            get { return m_strName; }
            set { m_strName = TCoStringAffair.TrimString(value); }
        }
        public virtual String Purview
        {
            get { return m_strPurview; }
            set { m_strPurview = TCoStringAffair.TrimString(value); }
        }

        public abstract void LoadFrom(XmlNode node);
        public abstract void SaveTo(XmlNode node);

        public abstract BoMenuItemType ItemType { get; }
    }
}
