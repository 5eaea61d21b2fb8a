/*
 * A TBoPurviewAllows with no extra state; XML loading and saving pass straight through to the base
 * class.
 */
using System;
using System.Xml;


namespace Galnolor.CoBusiness.Purview
{
	/// <summary>
	/// Class TBoPurviewDefault
	/// </summary>
	[Serializable]
	public class TBoPurviewDefault : TBoPurviewAllows
	{
		/// <summary>
		/// constructor
		/// </summary>
		public TBoPurviewDefault()
		{
		}




		public override void LoadFrom(XmlNode node)
		{
			base.LoadFrom(node);
		}


		public override void SaveTo(XmlNode node)
		{
			base.SaveTo(node);
		}
	}
}
