using System;

namespace Galnolor.CoCommon
{
	/// <summary>
	/// An object that is written to and read from JSON: as an element (the Hashtable/ArrayList
	/// form that JSON encodes) or as text.
	/// </summary>
	public interface ICoJsonExchange
	{
		object ExportJsonElement();
		void ImportJsonElement( object element );
		string ExportJsonString();
		void ImportJsonString( string strJson );
	}
}
