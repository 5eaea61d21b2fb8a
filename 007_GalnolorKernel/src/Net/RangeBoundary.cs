/*
 * Holds an optional start and end of an HTTP-style range, each null or non-negative, and converts
 * to and from the text forms "*", "a-", "-b" and "a-b". Parse reports bad text by returning null
 * instead of throwing. IsIllegal flags a start beyond the end, which the constructor and setters
 * allow.
 */
using System;

namespace Galnolor.Kernel.Net
{
	// 用于 Http 请求范围的判定，仅仅用于区分边界码
	public class RangeBoundary
	{
		private long? m_Beginning ;
		private long? m_Ending ;
		//-------------------------------------------------------
		public RangeBoundary(long? beginning,long? ending) {
			if ( ( beginning != null && beginning < 0 ) || ( ending != null && ending < 0 ) ) {
				throw new ArgumentException() ;
			}
			m_Beginning = beginning ;
			m_Ending = ending ;
		}
		//-------------------------------------------------------
		public RangeBoundary() : this(null,null) {
		}
		//-------------------------------------------------------
		public long? Beginning {
			get {
				return m_Beginning ;
			}
			set {
				if ( value != null && value < 0 ) {
					throw new ArgumentException() ;
				}
				m_Beginning = value ;
			}
		}
		//-------------------------------------------------------
		public long? Ending {
			get {
				return m_Ending ;
			}
			set {
				if ( value != null && value < 0 ) {
					throw new ArgumentException() ;
				}
				m_Ending = value ;
			}
		}
		//-------------------------------------------------------
		public static RangeBoundary Parse(string value) {
			if ( value == null ) {
				return null ;
			}
			value = value.Trim() ;
			if ( value.Length == 0 ) {
				return null ;
			}
			if ( value == "*" ) {
				return new RangeBoundary() ; // 任意的所有范围
			}
			// Any other single character, a lone "-" included, leaves no room for a number and
			// gives null.
			if ( value.Length == 1 ) {
				return null ; // "*"值以后
			}
			// 可以是 - 数字， 也可以是 数字 - ，还可以是 数字 - 数字
			int expart = value.IndexOf('-') ;
			if ( expart == -1 ) {
				return null ;
			}
			// The text is split at the first dash, so "-500" gives no start and end 500, and
			// "100-" gives start 100 and no end. For "--5" the end text is "-5", which is rejected
			// as negative.
			string begin = value.Substring(0,expart).Trim() ;
			string final = value.Substring(expart + 1).Trim() ;
			long? __Beginning = null ;
			if ( begin.Length > 0 ) {
				long __Value ;
				if ( !long.TryParse(begin,out __Value) ) {
					return null ;
				}
				if ( __Value < 0 ) { // 必须是大于等于 0 的正整数
					return null ;
				}
				__Beginning = __Value ;
			}
			long? __Ending = null ;
			if ( final.Length > 0 ) {
				long __Value ;
				if ( !long.TryParse(final,out __Value) ) {
					return null ;
				}
				if ( __Value < 0 ) { // 必须是大于等于 0 的正整数
					return null ;
				}
				__Ending = __Value ;
			}
			// Order is not checked here: "5-3" parses, and IsIllegal then reports it.
			return new RangeBoundary( __Beginning , __Ending ) ;
		}
		//-------------------------------------------------------
		public bool IsIllegal() {
			// 低值不能大于高值正在范围之内才是合法
			if ( m_Beginning != null && m_Ending != null ) {
				return m_Beginning > m_Ending ;
			}
			//如果任意一个为空，则不存在非法问题
			return false ;
		}
		//-------------------------------------------------------
		public bool IsArbitrary() {
			return m_Beginning == null && m_Ending == null ;
		}
		//-------------------------------------------------------
		public override string ToString() {
			// ( 高 - | - 高 )
			if ( m_Beginning == null && m_Ending == null ) {
				return "*" ;
			}
			// The output mirrors the forms Parse accepts, so "-500" and "100-" round-trip.
			if ( m_Beginning == null ) {
				return "-" + m_Ending ;
			}
			if ( m_Ending == null ) {
				return m_Beginning + "-" ;
			}
			return m_Beginning + "-" + m_Ending ;
		}
		//-------------------------------------------------------
	}
}
