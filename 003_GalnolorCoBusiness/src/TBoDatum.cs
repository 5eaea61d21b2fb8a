/*
 * Gives business records a common base whose JSON form is a flat Hashtable of key/value pairs.
 * Derived records override SaveToJsonElement and LoadFromJsonElement and fill or read the table
 * through the protected JsonSet/JsonGet pairs. ExportJsonElement and ExportJsonString drive the
 * save side, and ImportJsonElement and ImportJsonString drive the load side. Each setter leaves
 * out a value equal to its type's unset marker (empty string, MinValue, Unknown, or a null or
 * empty array), and the matching getter returns that same marker when the key is absent. An unset
 * value therefore survives a round trip as a missing key rather than as data.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.CoBusiness
{
	[Serializable]
	public abstract class TBoDatum: TCoExchangeable, IBoDatum, ISerializable, ICoJsonExchange
	{
		protected TBoDatum()
		{
			
		}

		/// <summary>
		/// Copy constructor for derived records; the base holds no state of its own to copy.
		/// </summary>
		protected TBoDatum(TBoDatum reference)
		{
		}

		/// <summary>
		/// Hands the serialized data to the TCoExchangeable base constructor; derived types chain
		/// here from their own deserialization constructors.
		/// </summary>
		protected TBoDatum(SerializationInfo info, StreamingContext context) :
            base(info, context)
		{
			
		}

		protected void JsonSetString(Hashtable element, string strKeyName, string strValue)
		{
            // An empty string counts as unset and writes no key. The value must not be null,
            // because its Length is read. Hashtable.Add throws ArgumentException when the key is
            // already present, so each key can be set only once per element.
            if (strValue.Length == 0) return;
			element.Add(strKeyName, strValue);
		}

		protected string JsonGetString(Hashtable element, string strKeyName)
		{
            // A missing key reads as the empty string; a present value must be a string or the
            // cast throws InvalidCastException.
            if (element.ContainsKey(strKeyName)) return (string)element[strKeyName];
            return "";
		}

		protected void JsonSetInteger(Hashtable element, string strKeyName, int nValue)
		{
            // Int32.MinValue marks an unset integer, so it can never be stored as a real value;
            // for example, 42 is written as the text "42".
            if (nValue == Int32.MinValue) return;
			element.Add(strKeyName, nValue.ToString());
		}

		protected int JsonGetInteger(Hashtable element, string strKeyName)
		{
            // The stored text is parsed with Int32.Parse, which throws FormatException or
            // OverflowException on text that is not a 32-bit integer; a missing key yields
            // Int32.MinValue.
            if (element.ContainsKey(strKeyName)) return Int32.Parse((string)element[strKeyName]);
            return Int32.MinValue;
		}

        protected void JsonSetLong(Hashtable element, string strKeyName, Int64 lValue)
        {
            // Same scheme as the integer pair, with Int64.MinValue as the unset marker.
            if (lValue == Int64.MinValue) return;
            element.Add(strKeyName, lValue.ToString());
        }

        protected Int64 JsonGetLong(Hashtable element, string strKeyName)
        {
            if (element.ContainsKey(strKeyName)) return Int64.Parse((string)element[strKeyName]);
            return Int64.MinValue;
        }

        protected void JsonSetDecimal(Hashtable element, string strKeyName, decimal decValue)
        {
            // Decimal.MinValue marks an unset value; other values travel as Decimal.ToString text
            // and are read back with Decimal.Parse.
            if (decValue == Decimal.MinValue) return;
            element.Add(strKeyName, decValue.ToString());
        }

        protected decimal JsonGetDecimal(Hashtable element, string strKeyName)
        {
            if (element.ContainsKey(strKeyName)) return Decimal.Parse((string)element[strKeyName]);
            return Decimal.MinValue;
        }

        protected void JsonSetDateTime(Hashtable element, string strKeyName, DateTime dtValue)
        {
            if (dtValue == DateTime.MinValue) return;
            // Dates are turned into text by TCoJsonHelper, and JsonGetDateTime decodes them with
            // the matching helper; DateTime.MinValue is the unset marker.
            element.Add(strKeyName, TCoJsonHelper.JsonDateTimeToString(dtValue));
        }

        protected DateTime JsonGetDateTime(Hashtable element, string strKeyName)
        {
            if (element.ContainsKey(strKeyName)) return TCoJsonHelper.JsonStringToDateTime((string)element[strKeyName]);
            return DateTime.MinValue;
        }

        protected void JsonSetEnumerateInteger(Hashtable element, string strKeyName, CoEnumerateInteger value)
        {
            if (value == CoEnumerateInteger.Unknown) return;
            // The enumerate value writes its own JSON form, which CoEnumerateInteger.JsonParse
            // reads back.
            element.Add(strKeyName, value.Json());
        }

        protected CoEnumerateInteger JsonGetEnumerateInteger(Hashtable element, string strKeyName)
        {
            if (element.ContainsKey(strKeyName)) return CoEnumerateInteger.JsonParse((string)element[strKeyName]);
            return CoEnumerateInteger.Unknown;
        }

        protected void JsonSetBooleanType(Hashtable element, string strKeyName, CoBooleanType value)
        {
            if (value == CoBooleanType.Unknown) return;
            // Stored as the text of the enum's integer value; for example, a member whose value is
            // 1 becomes "1".
            element.Add(strKeyName, ((Int32)value).ToString());
        }

        protected CoBooleanType JsonGetBooleanType(Hashtable element, string strKeyName)
        {
            // The parsed integer is cast back to the enum without checking that it names a defined
            // member.
            if (element.ContainsKey(strKeyName)) return (CoBooleanType)Int32.Parse((string)element[strKeyName]);
            return CoBooleanType.Unknown;
        }

        protected void JsonSetSexType(Hashtable element, string strKeyName, CoSexType value)
        {
            // Same integer-text scheme as CoBooleanType, with CoSexType.Unknown as the unset
            // marker.
            if (value == CoSexType.Unknown) return;
            element.Add(strKeyName, ((Int32)value).ToString());
        }

        protected CoSexType JsonGetSexType(Hashtable element, string strKeyName)
        {
            if (element.ContainsKey(strKeyName)) return (CoSexType)Int32.Parse((string)element[strKeyName]);
            return CoSexType.Unknown;
        }

        protected void JsonSetStringArray(Hashtable element, string strKeyName, string[] array)
        {
            // Null and empty arrays are both skipped, so either one reads back as an empty array.
            if (array == null || array.Length == 0) return;
            element.Add(strKeyName, TCoJsonHelper.JsonStringArrayToElement(array, false));
        }

        protected string[] JsonGetStringArray(Hashtable element, string strKeyName)
        {
            // The stored value is cast to ArrayList before conversion, so the element must hold an
            // ArrayList under this key; a missing key returns a new empty array, never null.
            if (element.ContainsKey(strKeyName))
                return TCoJsonHelper.JsonElementToStringArray((ArrayList)element[strKeyName]);

            return new string[0];
        }

        protected void JsonSetIntegerArray(Hashtable element, string strKeyName, int[] array)
        {
            if (array == null || array.Length == 0) return;
            element.Add(strKeyName, TCoJsonHelper.JsonIntegerArrayToElement(array, false));
        }

        protected int[] JsonGetIntegerArray(Hashtable element, string strKeyName)
        {
            if (element.ContainsKey(strKeyName))
                return TCoJsonHelper.JsonElementToIntegerArray((ArrayList)element[strKeyName]);

            return new int[0];
        }

        protected void JsonSetLongArray(Hashtable element, string strKeyName, Int64[] array)
        {
            if (array == null || array.Length == 0) return;
            element.Add(strKeyName, TCoJsonHelper.JsonLongArrayToElement(array, false));
        }

        protected Int64[] JsonGetLongArray(Hashtable element, string strKeyName)
        {
            if (element.ContainsKey(strKeyName))
                return TCoJsonHelper.JsonElementToLongArray((ArrayList)element[strKeyName]);

            return new Int64[0];
        }

        protected void JsonSetDecimalArray(Hashtable element, string strKeyName, decimal[] array)
        {
            if (array == null || array.Length == 0) return;
            element.Add(strKeyName, TCoJsonHelper.JsonDecimalArrayToElement(array, false));
        }

        protected decimal[] JsonGetDecimalArray(Hashtable element, string strKeyName)
        {
            if (element.ContainsKey(strKeyName))
                return TCoJsonHelper.JsonElementToDecimalArray((ArrayList)element[strKeyName]);

            return new decimal[0];
        }

        protected void JsonSetDateTimeArray(Hashtable element, string strKeyName, DateTime[] array)
        {
            if (array == null || array.Length == 0) return;
            element.Add(strKeyName, TCoJsonHelper.JsonDateTimeArrayToElement(array, false));
        }

        protected DateTime[] JsonGetDateTimeArray(Hashtable element, string strKeyName)
        {
            if (element.ContainsKey(strKeyName))
                return TCoJsonHelper.JsonElementToDateTimeArray((ArrayList)element[strKeyName]);

            return new DateTime[0];
        }

        protected void JsonSetEnumerateIntegerArray(Hashtable element, string strKeyName, CoEnumerateInteger[] array)
        {
            if (array == null || array.Length == 0) return;
            element.Add(strKeyName, CoEnumerateInteger.JsonArrayToElement(array, false));
        }

        protected CoEnumerateInteger[] JsonGetEnumerateIntegerArray(Hashtable element, string strKeyName)
        {
            if (element.ContainsKey(strKeyName))
                return CoEnumerateInteger.JsonElementToArray((ArrayList)element[strKeyName]);

            return new CoEnumerateInteger[0];
        }

        protected virtual void SaveToJsonElement(Hashtable element)
        {
            // Derived records that support JSON must override this and LoadFromJsonElement; in the
            // base it throws NotSupportedException, so exporting a type without an override fails.
            throw new NotSupportedException();
        }

        protected virtual void LoadFromJsonElement(Hashtable element)
        {
            throw new NotSupportedException();
        }

        public object ExportJsonElement()
        {
            // A fresh table on each call means repeated exports never meet duplicate-key errors
            // from Hashtable.Add.
            Hashtable element = new Hashtable();
            this.SaveToJsonElement(element);
            return element;
        }

        public void ImportJsonElement(object element)
        {
            // The element must be a Hashtable, or the cast throws InvalidCastException.
            this.LoadFromJsonElement((Hashtable)element);
        }

        public string ExportJsonString()
        {
            return JSON.JsonEncode(this.ExportJsonElement());
        }

        public void ImportJsonString(string strJson)
        {
            // Whatever JSON.JsonDecode returns is passed on unchanged, so it must be a Hashtable
            // for the cast in ImportJsonElement to succeed.
            this.ImportJsonElement(JSON.JsonDecode(strJson));
        }
	}
}
