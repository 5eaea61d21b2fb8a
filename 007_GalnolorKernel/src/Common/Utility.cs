using System;

namespace Galnolor.Kernel.Common
{
	/// <summary>
	/// 通用工具
	/// </summary>
	public sealed class Utility
	{
		/// <summary>
		/// 获取唯一ID
		/// </summary>
		/// <returns>返回唯一标识字符串</returns>
		public static string GetUniqueId()
		{
			// Format "n" gives 32 hex digits with no hyphens or braces.
			return Guid.NewGuid().ToString("n");
		}

		/// <summary>
		/// 比较两个字符串是否相等
		/// </summary>
		/// <param name="first">比较项</param>
		/// <param name="second">被比较项</param>
		/// <param name="ignoreCase">忽略大小写</param>
		/// <returns>相等返回<c>true</c>,否则返回<c>false</c></returns>
		public static bool Equate(string first, string second, bool ignoreCase)
		{
			// A null first string equals only a null second string. In both branches the
			// comparison is ordinal, never culture-aware.
			if (ignoreCase)
			{
				if (first != null)
				{ return first.Equals(second, StringComparison.OrdinalIgnoreCase); }
				if (second == null)
				{ return true; }
				return false;
			}
			else
			{
				if (first != null)
				{ return first.Equals(second); }
				if (second == null)
				{ return true; }
				return false;
			}
		}

		/// <summary>
		/// 比较两个字符串是否相等，区分大小写
		/// </summary>
		/// <param name="first">比较项</param>
		/// <param name="second">被比较项</param>
		/// <returns>相等返回<c>true</c>,否则返回<c>false</c></returns>
		public static bool Equate(string first, string second)
		{
			// The string == operator is ordinal and case-sensitive, and two nulls compare equal.
			return first == second;
		}

		/// <summary>
		/// 比较两个对象是否相等，区分大小写
		/// </summary>
		/// <param name="first">比较项</param>
		/// <param name="second">被比较项</param>
		/// <returns>相等返回<c>true</c>,否则返回<c>false</c></returns>
		public static bool Equate(object first, object second)
		{
			// This uses the runtime type's Equals override of the first argument, so the result
			// can differ if the arguments are swapped.
			if (first != null)
			{ return first.Equals(second); }
			if (second == null)
			{ return true; }
			return false;
		}

		/// <summary>
		/// 比较两个对象是否相等
		/// </summary>
		/// <typeparam name="T">对象类型</typeparam>
		/// <param name="first">比较项</param>
		/// <param name="second">被比较项</param>
		/// <returns>相等返回<c>true</c>,否则返回<c>false</c></returns>
		public static bool Equate<T>(T first, T second)
		{
			// For a non-nullable value type T this test is always true, so the null branches apply
			// only to reference and nullable types.
			if (first != null)
			{ return first.Equals(second); }
			if (second == null)
			{ return true; }
			return false;
		}
	}
}
