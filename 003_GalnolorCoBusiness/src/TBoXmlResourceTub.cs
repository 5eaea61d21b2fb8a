using System;
using System.Xml;

namespace Galnolor.CoBusiness
{
	/// <summary>
	/// Holds one XML resource (a settings or configuration file) loaded into an instance of T.
	/// </summary>
	public class TBoXmlResourceTub<T>
		where T : IBoXmlResource, new()
	{
		private T		m_Current;

		/// <summary>
		/// Reads the file into a new T. A missing or malformed file throws here, so a tub always
		/// holds a loaded resource.
		/// </summary>
		public TBoXmlResourceTub (string strFile)
		{
			XmlDocument	document	= new XmlDocument ();
			document.XmlResolver	= null;
			document.Load (strFile);

			T resource	= new T ();
			resource.LoadFrom (document);

			m_Current	= resource;
		}

		/// <summary> 加载的资源。 </summary>
		public T Current
		{
			get { return m_Current; }
		}
	}
}
