/*
 * Foundation-level settings with two sections, debug and daytimer, read from and written to a
 * configuration document through the base class. Registration order fixes the saved order: debug,
 * then daytimer.
 */
namespace Galnolor.CoBusiness.Setting
{
    public class TBoFoundationSetting : TBoObjectSetting
    {
        private const string NODE_DEBUG = "debug";
        private const string NODE_DAYTIMER = "daytimer";

        private TBoSettingDebug m_Debug;
        private TBoSettingDayTimer m_DayTimer;

        public TBoFoundationSetting()
            : base()
        {
            RegisterNode(NODE_DEBUG);
            RegisterNode(NODE_DAYTIMER);

            m_Debug = new TBoSettingDebug();
            m_DayTimer = new TBoSettingDayTimer();
        }

        public TBoSettingDebug Debug
        {
            get { return m_Debug; }
        }
        public TBoSettingDayTimer DayTimer
        {
            get { return m_DayTimer; }
        }

        protected override void LoadFrom(System.Xml.XmlNode node)
        {
            // Children are dispatched by exact name, and any other element is ignored.
            switch (node.Name)
            {
                case NODE_DEBUG:
                    m_Debug.LoadFrom(node);
                    return;
                case NODE_DAYTIMER:
                    m_DayTimer.LoadFrom(node);
                    return;
                default:
                    return;
            }
        }
        protected override void SaveTo(System.Xml.XmlNode node)
        {
            // Called once per registered name with a freshly created element, which the matching
            // section fills.
            switch (node.Name)
            {
                case NODE_DEBUG:
                    m_Debug.SaveTo(node);
                    return;
                case NODE_DAYTIMER:
                    m_DayTimer.SaveTo(node);
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// The base calls this before loading, so a section missing from the file is left cleared.
        /// </summary>
        public override void Clear()
        {
            m_Debug.Clear();
            m_DayTimer.Clear();
        }
    }
}
