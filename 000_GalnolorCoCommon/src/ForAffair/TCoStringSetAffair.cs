using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Galnolor.CoCommon.ForAffair
{
	/// <summary>Helpers for sets of strings.</summary>
	public class TCoStringSetAffair
	{
		/// <summary>
		/// Picks the strings of a list in their order: bSkipNull leaves out nulls (otherwise a
		/// null becomes ""), bTrim trims each string, bSkipEmpty leaves out empty strings (after
		/// trimming), and bDistinct keeps only the first of equal strings. A null list gives an
		/// empty collection.
		/// </summary>
		public static StringCollection PickStrings( IEnumerable strings, bool bSkipNull, bool bTrim, bool bSkipEmpty, bool bDistinct )
		{
			StringCollection result = new StringCollection();
			if( strings == null ) return result;

			HashSet<string> seen = new HashSet<string>( StringComparer.Ordinal );
			foreach( object item in strings )
			{
				string strValue = item == null ? null : item.ToString();
				if( strValue == null )
				{
					if( bSkipNull ) continue;
					strValue = string.Empty;
				}
				if( bTrim ) strValue = strValue.Trim();
				if( bSkipEmpty && strValue.Length == 0 ) continue;
				if( bDistinct && !seen.Add( strValue ) ) continue;
				result.Add( strValue );
			}
			return result;
		}
	}
}
