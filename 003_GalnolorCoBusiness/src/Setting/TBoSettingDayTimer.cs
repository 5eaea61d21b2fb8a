/*
 * Stores a time of day in a TCoTime, exposes its hour, minute and second, and reads or writes it
 * as the node's 'time' attribute.
 */
using System;
using System.Xml;

using Galnolor.CoCommon;

namespace Galnolor.CoBusiness.Setting
{
	public class TBoSettingDayTimer
	{
		private const string ATTRIB_TIME = "time";

		private TCoTime m_Time;

		public TBoSettingDayTimer ()
		{
			this.m_Time = new TCoTime();
			// Clear runs right after creation, so a new timer starts from a cleared time.
			this.Clear();
		}

		public int Hour
		{
			get{return(this.m_Time.Hour);}
			set{this.m_Time.Hour = value;}
		}
		public int Minute
		{
			get{return(this.m_Time.Minute);}
			set{this.m_Time.Minute = value;}
		}
		public int Second
		{
			get{return(this.m_Time.Second);}
			set{this.m_Time.Second = value;}
		}

		public string Time {get{return(this.m_Time.ToString(true));}}

		/// <param name="node"> Node of XmlElement(TagName==ObjectSetting). </param>
		public void LoadFrom (XmlNode node)
		{
			// 此函数会尝试抛出任何异常
			this.m_Time = TCoTime.Parse(node.Attributes[TBoSettingDayTimer.ATTRIB_TIME].Value.Trim());
		}

		/// <param name="node"> Node of XmlElement(TagName==ObjectSetting). </param>
		public void SaveTo (XmlNode node)
		{
			// This writes the plain ToString form, while the Time property uses ToString(true).
			TBoObjectSetting.AddAttribute(node, TBoSettingDayTimer.ATTRIB_TIME, this.m_Time.ToString());
		}

		public void Clear ()
		{
			this.m_Time.Clear();
		}
	}
}
