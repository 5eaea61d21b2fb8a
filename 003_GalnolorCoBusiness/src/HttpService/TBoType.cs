/*
 * Lists twelve value kinds, from Null and Boolean through String and Json.
 */
using System;

namespace Galnolor.CoBusiness.HttpService
{
	public enum TBoType
	{
		Null,
		Boolean,
		ShortInt,
		Int,
		Long,
		Decimal,
		Double,
		Float,
		Byte,
		DateTime,
		String,
		Json
	}
}
