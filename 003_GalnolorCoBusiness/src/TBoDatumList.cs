using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Runtime.Serialization;

using Galnolor.CoCommon;


namespace Galnolor.CoBusiness
{
	/// <summary>
	/// Class TBoDatumList
	/// </summary>
	[Serializable]
	public abstract class TBoDatumList<T> : TCoExchangeableList<T>, IBoDatum
		where T : IBoDatum, new()
	{
		/// <summary>
		/// constructor
		/// </summary>
		protected TBoDatumList()
		{
		}




		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="reference"></param>
		protected TBoDatumList(TBoDatumList<T> reference) : base(reference)
		{
		}




		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBoDatumList(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Save To JsonElement
		/// </summary>
		/// <param name="element"></param>
		protected virtual void SaveToJsonElement(ArrayList element)
		{
			// The JSON form is an ArrayList holding one exported element per item, in list order.
			for(int nIndex = 0; nIndex < this.Count; nIndex ++)
				element.Add(this[nIndex].ExportJsonElement());
		}

		/// <summary>
		/// Load From JsonElement
		/// </summary>
		/// <param name="element"></param>
		protected virtual void LoadFromJsonElement(ArrayList element)
		{
			// Appends to the existing items without clearing them. Each element becomes a new T
			// built with its parameterless constructor, which is why T requires new().
			for(int nIndex = 0; nIndex < element.Count; nIndex ++)
			{
				T objT	= new T();
				objT.ImportJsonElement(element[nIndex]);
				this.Add(objT);
			}
		}

		/// <summary>
		/// Export JsonElement
		/// </summary>
		/// <returns>jsonElement object</returns>
		public object ExportJsonElement()
		{
			ArrayList element = new ArrayList();
			SaveToJsonElement(element);
			return element;
		}

		/// <summary>
		/// Import JsonElement
		/// </summary>
		/// <param name="element">jsonElement object</param>
		public void ImportJsonElement(object element)
		{
			// Throws InvalidCastException when element is not an ArrayList; a null passes the cast
			// and then fails in the load loop.
			LoadFromJsonElement( (ArrayList)element);
		}

		/// <summary>
		/// Export JsonString
		/// </summary>
		/// <returns>string format datum</returns>
		public string ExportJsonString()
		{
			return JSON.JsonEncode(this.ExportJsonElement());
		}

		/// <summary>
		/// Import JsonString
		/// </summary>
		/// <param name="strJson">string format datum</param>
		public void ImportJsonString(string strJson)
		{
			// Whatever JsonDecode returns must be an ArrayList for the import to succeed.
			this.ImportJsonElement(JSON.JsonDecode(strJson));
		}
	}
}
