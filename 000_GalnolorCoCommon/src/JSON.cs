using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Galnolor.CoCommon
{
	/// <summary>
	/// JSON text to and from plain collections: an object is a Hashtable, an array an ArrayList,
	/// a number a double, a string a string, true/false a bool and null null.
	/// </summary>
	public class JSON
	{
		public static string JsonEncode( object json )
		{
			return JsonConvert.SerializeObject( json, Formatting.None );
		}

		/// <summary>Decodes a JSON text; a text that is not JSON gives null.</summary>
		public static object JsonDecode( string json )
		{
			if( json == null )
				return null;
			JToken token;
			try
			{
				JsonReader reader = new JsonTextReader( new System.IO.StringReader( json ) ) { DateParseHandling = DateParseHandling.None };
				token = JToken.ReadFrom( reader );
			}
			catch( JsonException )
			{
				return null;
			}
			return ToPlain( token );
		}

		private static object ToPlain( JToken token )
		{
			switch( token.Type )
			{
				case JTokenType.Object:
					Hashtable table = new Hashtable();
					foreach( JProperty property in ( (JObject)token ).Properties() )
						table[ property.Name ] = ToPlain( property.Value );
					return table;
				case JTokenType.Array:
					ArrayList list = new ArrayList();
					foreach( JToken item in (JArray)token )
						list.Add( ToPlain( item ) );
					return list;
				case JTokenType.Integer:
				case JTokenType.Float:
					return token.Value<double>();
				case JTokenType.Boolean:
					return token.Value<bool>();
				case JTokenType.Null:
				case JTokenType.Undefined:
					return null;
				default:
					return token.Value<string>();
			}
		}
	}
}
