/*
 * Keeps one station address for the settings, loaded from and saved to an XML node's "address"
 * attribute, and trimmed on each load and assignment.
 */
using System;
using System.Xml;
namespace Galnolor.CoBusiness.Setting
{
	public class TBoSettingStation
	{
		private const string ATTRIB_ADDRESS = "address";
		private string m_strAddress;
		public string Address
		{
			get
			{
				return this.m_strAddress;
			}
			set
			{
				this.m_strAddress = Galnolor.CoCommon.ForAffair.TCoStringAffair.TrimString(value);
			}
		}
		public TBoSettingStation()
		{
			this.Clear();
		}
		public void LoadFrom(XmlNode node)
		{
			// The node must carry this attribute, because the indexer yields null when it is
			// absent and reading Value then throws.
			this.m_strAddress = node.Attributes["address"].Value.Trim();
		}
		public void SaveTo(XmlNode node)
		{
			TBoObjectSetting.AddAttribute(node, "address", this.m_strAddress);
		}
		public void Clear()
		{
			this.m_strAddress = "";
		}
	}
}
