/*
 * Holds one debug on/off flag that is read from and written to the "enabled" attribute of an XML
 * node. The constructor calls Clear, so a new instance starts disabled.
 */
using System;
using System.Xml;
using Galnolor.CoCommon;
namespace Galnolor.CoBusiness.Setting
{
	#region TBoSettingDebug
	public class TBoSettingDebug
	{
		#region Declaration
		private const string ATTRIB_ENABLED = "enabled";
		private bool m_bEnabled;
		#endregion
		#region Constructor
		public TBoSettingDebug()
			: base()
		{
			this.Clear();
		}
		#endregion
		#region Property
		/// <summary>
		/// 获取或设置，是否启用调试
		/// </summary>
		public bool Enabled
		{
			get{return this.m_bEnabled;}
			set{this.m_bEnabled = value;}
		}
		#endregion
		#region Method
		public void LoadFrom(XmlNode node)
		{
			// Convert.ToBoolean accepts "true" or "false" in any letter case and throws
			// FormatException on other text. A node without the attribute fails here on a null
			// reference.
			this.m_bEnabled = Convert.ToBoolean(node.Attributes[ATTRIB_ENABLED].Value);
		}
		public void SaveTo(XmlNode node)
		{
			TBoObjectSetting.AddAttribute(node, ATTRIB_ENABLED, this.m_bEnabled);
		}
		public void Clear()
		{
			this.m_bEnabled = false;
		}
		#endregion
	}
	#endregion
}
