/*
 * Static helpers for strings and char arrays: membership tests, stripping characters from either
 * end or throughout, padding, splitting, joining, searching, filtering string lists, escaping and
 * wildcard matching. Most methods return the input unchanged, null included, when it is null or
 * empty, and return false or -1 instead of throwing. Duplicate, Split and the Join wrappers are
 * the ones that throw on bad arguments. The char-array Contains and Find overloads sit under
 * Remove, RemoveStart, RemoveEnd, IsComprise and EscapeString, so changing how those two compare
 * characters changes all of these.
 */
using System;// Object,InvalidOperationException,Array
using System.Text;// StringBuilder
using System.Text.RegularExpressions;// Regex
using System.Collections.Generic;// ICollection
using Galnolor.Kernel.Common.Model;// LinkedHashSet

namespace Galnolor.Kernel.Common{
	/// <summary>提供字符串操作</summary>
	public sealed class StringUtility{
		/// <summary>
		/// Returns length copies of c. A length of zero gives an empty string and a negative length
		/// throws ArgumentException. PadLeft and PadRight only reach it with a positive count,
		/// because they return early when width does not exceed the source length.
		/// </summary>
		public static string Duplicate(char c,int length){
			if(length<0){
				throw new ArgumentException();
			}
			return(length>0)?new string(c,length):"";
		}
		/// <summary>检索任意字符如果有一个成员满足则返回true</summary>
		/// <param name="cs">要查找的字符数组</param>
		/// <param name="c">要查找的字符</param>
		public static bool Contains(char[] cs,char c){
			if(cs==null || cs.Length==0){
				return false;
			}
			int size=cs.Length;
			for(int i=0;i<size;++i){
				if(cs[i]==c){
					return true;
				}
			}
			return false;
		}
		/// <summary>检索任意字符如果有一个成员满足则返回true</summary>
		/// <param name="source">源主串</param>
		/// <param name="cs">要查找的字符数组</param>
		public static bool Contains(string source,params char[] cs){
			if(source==null || source.Length==0 ||
				cs==null || cs.Length==0){
				return false;
			}
			int count=cs.Length;
			for(int i=0;i<count;++i){
				if(source.IndexOf(cs[i])!=-1){
					return true;
				}
			}
			return false;
		}
		/// <summary>去掉一个字符片段的左右两边空白符、换行符、回车符、制表符以及不可视字符后的剩余的新字符片段</summary>
		/// <param name="source">需要处理的字符片段</param>
		public static string Trim(string source){
			// String.Trim strips leading and trailing Unicode white space; null and empty inputs
			// are returned as given.
			return(source==null || source.Length==0)?source:source.Trim();
		}
		/// <summary>移除某个字符</summary>
		public static string Remove(string source,char c){
			// Every occurrence of c is replaced with nothing, e.g. Remove("a-b-c",'-') gives
			// "abc".
			return(source==null || source.Length==0)?source:source.Replace(new string(c,1),"");
		}
		/// <summary>移除字符中指定数组成员后的剩余字符</summary>
		/// <param name="source">被查询字符</param>
		/// <param name="cs">查询字符数组</param>
		public static string Remove(string source,params char[] cs){
			if(source==null || source.Length==0 ||
				cs==null || cs.Length==0){
				return source;
			}
			// Copies each char not found in cs, e.g. source "a,b;c" with cs {',',';'} gives "abc".
			StringBuilder sb=new StringBuilder();
			int count=source.Length;
			for(int i=0;i<count;++i){
				char c=source[i];
				if(!Contains(cs,c)){
					sb.Append(c);
				}
			}
			return sb.ToString();
		}
		/// <summary>移除指定字符前面的任意字符直到最后一个字符即便中间存在特定字符</summary>
		public static string RemoveStart(string source,char c){
			if(source==null || source.Length==0){
				return source;
			}
			// startIndex counts the leading chars equal to c and stops at the first different one,
			// so only the leading run is dropped. For example, "00120" with '0' gives "120", and a
			// string made only of c gives "".
			int startIndex=0;
			int count=source.Length;
			for(int i=0;i<count;++i){
				if(source[i]!=c){
					break;
				}
				startIndex++;
			}
			return source.Substring(startIndex);
		}
		/// <summary>移除指定字符数组的前面的任意字符直到最后一个字符即便中间存在特定字符</summary>
		public static string RemoveStart(string source,params char[] cs){
			if(source==null || source.Length==0 ||
				cs==null || cs.Length==0){
				return source;
			}
			// Works like the single-char RemoveStart, except that any char in cs counts as
			// removable, so "-+-x-" with {'-','+'} gives "x-".
			int startIndex=0;
			int count=source.Length;
			for(int i=0;i<count;++i){
				if(!Contains(cs,source[i])){
					break;
				}
				startIndex++;
			}
			return source.Substring(startIndex);
		}
		/// <summary>移除指定字符后面的任意字符直到第一个字符即便中间存在特定字符</summary>
		public static string RemoveEnd(string source,char c){
			if(source==null || source.Length==0){
				return source;
			}
			// Walks back from the end, shrinking endIndex while the chars equal c. For example,
			// "1200" with '0' gives "12", and an all-c string gives "".
			int endIndex=source.Length;
			for(int i=source.Length-1;i>=0;--i){
				if(source[i]!=c){
					break;
				}
				endIndex--;
			}
			return source.Substring(0,endIndex);
		}
		/// <summary>移除指定字符数组的后面的任意字符直到第一个字符即便中间存在特定字符</summary>
		public static string RemoveEnd(string source,params char[] cs){
			if(source==null || source.Length==0 ||
				cs==null || cs.Length==0){
				return source;
			}
			// Only the trailing run of chars from cs is removed; occurrences further in stay.
			int endIndex=source.Length;
			for(int i=source.Length-1;i>=0;--i){
				if(!Contains(cs,source[i])){
					break;
				}
				endIndex--;
			}
			return source.Substring(0,endIndex);
		}
		// 补位左侧使其达到宽度要求的部分
		public static string PadLeft(string source,int width,char padding){
			if(source==null || width<=source.Length){
				return source;
			}
			// Pads only when width is larger than the length, e.g. "7" with width 3 and '0' gives
			// "007". A null source, or a width that is not larger, is returned unchanged.
			return Duplicate(padding,width-source.Length)+source;
		}
		// 补位右侧使其达到宽度要求的部分
		public static string PadRight(string source,int width,char padding){
			if(source==null || width<=source.Length){
				return source;
			}
			return source+Duplicate(padding,width-source.Length);
		}
		// 补位两侧使其达到宽度要求的部分
		public static string PadBoth(string source,int width,char padding){
			if(source==null || width<=source.Length){
				return source;
			}
			int length=width-source.Length;
			// Integer division puts the smaller half on the left. For example, "ab" padded to
			// width 7 with '*' needs 5 chars, 2 left and 3 right, giving "**ab***".
			int leftLength=length/2,rightLength=length-leftLength;
			string leftPadding=(leftLength>0)?Duplicate(padding,leftLength):"";
			string rightPadding=(rightLength>0)?Duplicate(padding,rightLength):"";
			return leftPadding+source+rightPadding;
		}
		/// <summary>检查字符源是否完全由给定字符组成</summary>
		/// <param name="source">字符源</param>
		/// <param name="cs">字符数组</param>
		/// <returns>true 完全由给定字符组成 false 存在其它字符或参数为空</returns>
		public static bool IsComprise(string source,params char[] cs){
			// Every char must be in cs. A null or empty source returns false rather than a vacuous
			// true.
			if(source==null || source.Length==0 ||
				cs==null || cs.Length==0){
				return false;
			}
			int count=source.Length;
			for(int i=0;i<count;++i){
				if(!Contains(cs,source[i])){
					return false;
				}
			}
			return true;
		}
		// check the sequence is comprised entirely of the specified pattern
		public static bool IsComprise(string source,string pattern){
			if(source==null || source.Length==0 ||
				pattern==null || pattern.Length==0){
				return false;
			}
			// The pattern is treated as a set of allowed chars, not as a sequence, so
			// IsComprise("abba","ab") is true.
			return IsComprise(source,pattern.ToCharArray());
		}
		/// <summary>检验给定字符源是否全部包含阿拉伯数字,不包括小数点以及正负号,也不包括中文数字
		/// </summary>
		/// <param name="source">字符源</param>
		/// <returns>true数字 false非数字</returns>
		public static bool IsNumeric(string source){
			// An empty string returns true because the loop has nothing to reject. Char.IsDigit
			// accepts any Unicode decimal digit, not only '0' to '9'.
			if(source==null){
				return false;
			}
			foreach(char c in source){
				if(!Char.IsDigit(c)){
					return false;
				}
			}
			return true;
		}
		/// <summary>根据给定间隔符分割字符源并得到该元素列表,分割后的字符数组自动剔除了数据末尾包含的没有数据的特殊字符元素</summary>
		/// <param name="source">字符源</param>
		/// <param name="gap">分割符</param>
		/// <param name="abandon">丢弃(末尾无数据的)空成员</param>
		/// <returns>分割的字符串数组</returns>
		/// <remarks>char c='←';
		/// Split(c+"A"+"A"+c+c+"A"+"A"+c+c,""+c);得到"","AA","","AA","",""
		/// Split(c+"A"+"A"+c+c+"A"+"A"+c+c,""+c,true);得到"","AA","","AA"</remarks>
		public static string[] Split(string source,string gap,bool abandon){
			if(gap==null){// ""
				throw new ArgumentNullException();
			}
			if(gap.Length==0){
				throw new ArgumentException();
			}
			if(source==null){
				return null;
			}
			if(source.Length==0){
				// With abandon set, an empty source yields no elements; otherwise it yields one
				// empty element, as String.Split does for "".
				return abandon?new string[0]:new string[]{source};
			}
			// StringSplitOptions.None keeps every empty piece, including a leading one, e.g.
			// "a,,b,," split on "," gives "a","","b","","".
			string[] result=source.Split(new string[]{gap},StringSplitOptions.None);
			if(abandon){
				// length counts only the trailing empty pieces. For the example above it is 2, so
				// temp keeps the first 3 entries "a","","b". Empty pieces before the last
				// non-empty one stay.
				int length=0;
				for(int i=result.Length-1;i>=0;--i){
					if(result[i].Length>0){
						break;
					}
					length++;
				}
				if(length>0){
					string[] temp=new string[result.Length-length];
					Array.Copy(result,temp,temp.Length);
					result=temp;
				}
			}
			return result;
		}
		/// <summary>根据给定间隔符分割字符源并得到该元素列表,分割后的字符数组不会剔除数据末尾包含的没有数据的特殊字符元素</summary>
		public static string[] Split(string source,string gap){
			return Split(source,gap,false);
		}
		/// <summary>将字符源按照传值顺序反转</summary>
		public static string Reverse(string source){
			if(source==null || source.Length==0){
				return source;
			}
			char[] cs=source.ToCharArray();
			Array.Reverse(cs);
			return new string(cs);
		}
		/// <summary>连接指定元素</summary>
		public static string Join(string[] source,string separator,int start,int count){
			// String.Join throws when start or count falls outside the array. The List overloads
			// copy to an array first, so the same range rules apply to them.
			return String.Join(separator,source,start,count);
		}
		public static string Join(string[] source,string separator){
			return String.Join(separator,source);
		}
		public static string Join(List<string> source,string separator,int start,int count){
			return String.Join(separator,source.ToArray(),start,count);
		}
		public static string Join(List<string> source,string separator){
			return String.Join(separator,source.ToArray());
		}
		/// <summary>返回指定字符数组中匹配的第一个指定字字符的下标或者-1未匹配</summary>
		public static int Find(char[] source,char search,bool ignoreCase){
			if(source==null || source.Length==0){
				return -1;
			}
			if(ignoreCase){
				// Both sides are lower-cased with char.ToLower, which uses the current culture, so
				// case-insensitive results can vary by culture.
				search=char.ToLower(search);
				int count=source.Length;
				for(int i=0;i<count;++i){
					if(char.ToLower(source[i])==search){
						return i;
					}
				}
			}else{
				int count=source.Length;
				for(int i=0;i<count;++i){
					if(source[i]==search){
						return i;
					}
				}
			}
			return -1;
		}
		public static int Find(char[] source,char search){
			return Find(source,search,false);
		}
		/// <summary>返回指定字符数组中匹配的第一个指定字符串的下标或者-1未匹配</summary>
		public static int Find(string[] source,string search,bool ignoreCase){
			if(source==null || source.Length==0){
				return -1;
			}
			int count=source.Length;
			for(int i=0;i<count;++i){
				// String.Compare with a bool flag compares by culture. Two nulls compare equal, so
				// a null search matches the first null element.
				if(String.Compare(source[i],search,ignoreCase)==0){
					return i;
				}
			}
			return -1;
		}
		public static int Find(string[] source,string search){
			return Find(source,search,false);
		}
		/// <summary>返回指定字符列表中匹配的第一个指定字符串的下标或者-1未匹配</summary>
		public static int Find(List<string> source,string search,bool ignoreCase){
			if(source==null || source.Count==0){
				return -1;
			}
			int size=source.Count;
			for(int i=0;i<size;++i){
				if(String.Compare(source[i],search,ignoreCase)==0){
					return i;
				}
			}
			return -1;
		}
		public static int Find(List<string> source,string search){
			return Find(source,search,false);
		}
		/// <summary>从源字符数组挑选指定字符形成新数组</summary>
		/// <param name="source">源数组</param>
		/// <param name="trim">去掉两端空字符</param>
		/// <param name="omitNull">忽略{null}</param>
		/// <param name="omitEmpty">忽略{""}</param>
		/// <param name="omitRepeated">去除重复值</param>
		public static string[] Choose(string[] source,bool trim,bool omitNull,bool omitEmpty,bool omitRepeated){
			if(source==null){
				return null;
			}
			// With omitRepeated, a LinkedHashSet is used and the Contains check below keeps only
			// the first occurrence of each value. Otherwise a List keeps every accepted value in
			// input order.
			ICollection<string> values=omitRepeated?(ICollection<string>)new LinkedHashSet<string>():(ICollection<string>)new List<string>();
			int count=source.Length;
			for(int i=0;i<count;++i){
				string value=source[i];
				if(value==null){
					if(omitNull){
						continue;
					}
				}else{
					// Trimming happens before the empty and duplicate checks. So " a " and "a"
					// count as the same value, and "   " is dropped when omitEmpty is set.
					if(trim){
						value=value.Trim();
					}
					if(omitEmpty && value.Length==0){
						continue;
					}
				}
				if(!omitRepeated || !values.Contains(value)){
					values.Add(value);
				}
			}
			string[] dest=new string[values.Count];
			values.CopyTo(dest,0);
			return dest;
		}
		/// <summary>从源字符数组挑选指定字符形成新数组</summary>
		/// <param name="source">源数组</param>
		public static string[] Choose(List<string> source,bool trim,bool omitNull,bool omitEmpty,bool omitRepeated){
			if(source==null){
				return null;
			}
			// Filters exactly as the array overload does, reading from a List instead.
			ICollection<string> values=omitRepeated?(ICollection<string>)new LinkedHashSet<string>():(ICollection<string>)new List<string>();
			int count=source.Count;
			for(int i=0;i<count;++i){
				string value=source[i];
				if(value==null){
					if(omitNull){
						continue;
					}
				}else{
					if(trim){
						value=value.Trim();
					}
					if(omitEmpty && value.Length==0){
						continue;
					}
				}
				if(!omitRepeated || !values.Contains(value)){
					values.Add(value);
				}
			}
			string[] dest=new string[values.Count];
			values.CopyTo(dest,0);
			return dest;
		}
		/// <summary>
		/// Each char equal to escape, or listed in specials, gets escape placed before it. For
		/// example, escape '\\' with specials {'"'} turns a"b\c into a\"b\\c. With a null specials
		/// array only the escape char is doubled, since Find returns -1 for it.
		/// </summary>
		public static string EscapeString(string source,char escape,params char[] specials){
			if(source==null || source.Length==0){
				return source;
			}
			StringBuilder sb=new StringBuilder(source.Length);
			int count=source.Length;
			for(int i=0;i<count;++i){
				char d=source[i];
				if(d==escape || Find(specials,d,false)!=-1){
					sb.Append(escape);
				}
				sb.Append(d);
			}
			return sb.ToString();
		}
		/// <summary>雕琢整个正则表达式</summary>
		public static string SculptEntireRegex(string source){
			if(source==null || source.Length==0){
				return source;
			}
			// (?!)的组名既危险又缺少文档可用,取而代之的是使用查找替换
			// [...]\/\.\[\]\^\{\}\$\*\+\?\<\>\(\)\=\-\,\!\|
			// .|\[|\]|\^|\{|\}|\$*|+|?|<|>|(|)|=|-|,|!|\|
			// [ ^ . $ | ? * + ( ) { } [ ]]
			string pattern="(?<token>\\\\|\\.|\\[|\\]|\\^|\\{|\\}|\\$|\\*|\\+|\\?|\\<|\\>|\\(|\\)|\\=|\\-|\\,|\\!|\\|)";
			// In a .NET replacement string the backslash is literal and ${token} inserts the
			// matched char. So each metacharacter found by pattern gets one backslash before it,
			// and "a.b*" becomes "a\.b\*".
			string replacement="\\${token}";
			return Regex.Replace(source,pattern,replacement,RegexOptions.Singleline);
		}
		/// <summary>匹配通配符('*','?'),任何字符串都填充了通配符规则,不需要进行再加工</summary>
		public static bool WildcardMatch(string source,string pattern){
			// Only '*' (any run of chars, including none) and '?' (exactly one char) are special,
			// and there is no escaping. Null inputs return false, and an empty pattern returns
			// true for any source.
			if(source==null || pattern==null){
				return false;
			}
			if(pattern.Length==0){
				return true;
			}
			int slen=source.Length,plen=pattern.Length;
			// match is set to true only by a trailing '*' in the pattern. It is what the method
			// returns when the loop stops before both strings are used up.
			bool match=false;// 直接不重置开始指针
			bool symbol=false;
			// lastsi and lastpi form the backtrack point: the source index just after the char
			// that ended the last '*' skip, and the pattern index of that char. lastsi is at least
			// 1 whenever it is set, so 0 means no backtrack point exists.
			int lastsi=0,lastpi=0;
			// 初始状态下指针指着起始字符
			int si=0,pi=0;
			while(si<slen){
				// pattern结束流程
				if(pi>=plen){
					// pattern的结束不重置start指针标志着来来回回的比较
					if(lastsi==0){
						break;
					}// 比较方向回到pattern的起始位置(lastsi保存*下一个位置),pattern的下一个元素到来非*就比较相应位置或者*其它字符追加
					// The pattern ran out with source left over, so the last '*' must absorb one
					// more char. For example, with "abab" and "*ab", "ab" matches at index 0 and
					// the pattern ends with source left. Scanning then resumes at index 1 in skip
					// mode and matches the final "ab".
					symbol=true;
					si=lastsi;
					pi=lastpi;
					// 归零start指针让其重新统计寻找标志比较pattern
					lastsi=0;
					lastpi=0;
					continue;
				}
				// c为模板表达式中的一个非空字符
				char c=pattern[pi];
				// *表示可出现任意多个字符
				if(c=='*'){
					// A '*' as the last pattern char matches the whole rest of the source, so no
					// further scanning is needed.
					if(pi==plen-1){
						match=true;
						break;
					}
					// 设置比较规则为非匹配模式可以向前任意移动直到出现与*后那个字符相等字符
					symbol=true;
					// In skip mode, source chars are passed over one at a time until one equals
					// the pattern char after the '*', or that char is '?'.
					pi++;
					continue;
				}
				// pattern是'*'结尾且非'*'字符匹配且在比较流程中
				if(symbol){
					// c是可直接匹配的字符
					if(c=='?' || c==source[si]){
						// 改变比较方向,取消非匹配状态
						symbol=false;
						// 准备记忆例程于内存
						lastsi=si+1;
						lastpi=pi;
						// 下移pattern指针不再指着*
						pi++;
					}
				}else{
					// c为表示可出现任何字符,无论任何情况都不能改变非匹配状态
					if(c!='?' && source[si]!=c){
						// 无法匹配标志
						match=false;
						// 第一次匹配时lastsi为零则立即退出
						if(lastsi==0){
							// With no earlier '*' to fall back on, a mismatch is final; for
							// example, "abc" against "abd" stops here and returns false.
							break;
						}
						// 记忆模式,一旦再次出现匹配符号表示本次开始匹配是有效的
						symbol=true;
						// After a '*', a mismatch returns to the saved point and lets that '*'
						// absorb one more char. The saved point stays cleared until a new match
						// sets it again.
						si=lastsi;// 把指针移到上一个匹配到字符的时候
						pi=lastpi;// 把指针移到上一次开始匹配的时候
						lastsi=0;
						lastpi=0;
						continue;
					}// 检测到匹配字符则下移指针
					pi++;
				}
				// 下移指针
				si++;
			}
			// 字符源已全部匹配时,模板末尾剩余的'*'可匹配空串
			if(si==slen){
				while(pi<plen && pattern[pi]=='*'){
					pi++;
				}
			}
			if(si==slen && pi==plen){
				return true;
			}
			return match;
		}
	}
}
