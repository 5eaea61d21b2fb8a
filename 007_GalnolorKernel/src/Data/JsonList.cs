using System;
using System.Collections.Generic;

namespace Galnolor.Kernel.Data
{
	/// <summary>
	/// A JSON array of string, JsonNumber, bool, JsonMap, JsonList or null items. A getter without
	/// absence throws for an index out of range; one with absence returns it when the index is out
	/// of range or the item is null or of another kind.
	/// </summary>
	[Serializable]
	public class JsonList : List<object>
	{
		public JsonList()
		{
		}

		private bool TryFetch(int index, out object value)
		{
			value = null;
			if (index < 0 || index >= base.Count)
			{ return false; }
			value = base[index];
			return true;
		}

		public void AddString(string value)
		{
			base.Add(value);
		}

		public void AddNumber(JsonNumber value)
		{
			base.Add(value);
		}

		public void AddMap(JsonMap value)
		{
			base.Add(value);
		}

		public object GetValue(int index)
		{
			return base[index];
		}

		public string GetString(int index, string absence)
		{
			object value;
			if (!TryFetch(index, out value) || value == null)
			{ return absence; }
			try
			{ return JsonResolver.ToText(value); }
			catch (InvalidCastException)
			{ return absence; }
		}

		public JsonNumber GetNumber(int index, JsonNumber absence)
		{
			object value;
			if (!TryFetch(index, out value) || value == null)
			{ return absence; }
			try
			{ return JsonNumber.From(value); }
			catch (InvalidCastException)
			{ return absence; }
		}
	}
}
