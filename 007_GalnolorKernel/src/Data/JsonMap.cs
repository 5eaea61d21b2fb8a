using System;
using System.Collections.Generic;

namespace Galnolor.Kernel.Data
{
	/// <summary>
	/// A JSON object: keys in the order they were first set, values of string, JsonNumber, bool,
	/// JsonMap, JsonList or null. A getter without absence throws KeyNotFoundException for a missing
	/// key; one with absence returns it when the key is missing, null or of another kind.
	/// </summary>
	[Serializable]
	public class JsonMap : Dictionary<string, object>
	{
		public JsonMap()
		{
		}

		protected JsonMap(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		private object Fetch(string key)
		{
			object value;
			if (!base.TryGetValue(key, out value))
			{ throw new KeyNotFoundException(key); }
			return value;
		}

		public bool Contains(string key)
		{
			return base.ContainsKey(key);
		}

		public void SetString(string key, string value)
		{
			base[key] = value;
		}

		public void SetNumber(string key, JsonNumber value)
		{
			base[key] = value;
		}

		public void SetList(string key, JsonList value)
		{
			base[key] = value;
		}

		public object GetValue(string key)
		{
			return Fetch(key);
		}

		public string GetString(string key)
		{
			return JsonResolver.ToText(Fetch(key));
		}

		public string GetString(string key, string absence)
		{
			object value;
			if (!base.TryGetValue(key, out value) || value == null)
			{ return absence; }
			try
			{ return JsonResolver.ToText(value); }
			catch (InvalidCastException)
			{ return absence; }
		}

		public JsonNumber GetNumber(string key)
		{
			return JsonNumber.From(Fetch(key));
		}

		public JsonMap GetMap(string key)
		{
			return (JsonMap)Fetch(key);
		}
	}
}
