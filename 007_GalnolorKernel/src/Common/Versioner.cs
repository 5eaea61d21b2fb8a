/*
 * Packs several unsigned fields into one 64-bit value, with the first field in the highest bits,
 * and converts between that value and a delimited text of decimal numbers. The constructor fixes
 * each field's bit width, keeps their sum at 64 or below, and precomputes each field's largest
 * value. ToWriting then reads the fields out with shifts, and ToUInt64 parses and shifts them back
 * in the same positions.
 */
using System;

namespace Galnolor.Kernel.Common
{
	// 数值计算式一种编码方式，透过特定算法将数值写成特定字符串格式
	// 比方说，0x0001000100000000 如果不赋予编码，那么只有将数值和编码者分享才能得到相同结果
	// 现在如果设置编码 segments = new int[] {16,16,32} 那么，编码结果为：1.1.0
	// 反之，编码结果为 1.1.0 的计算出来的值透过解码即可获得是 0x0001000100000000

	// 所有的字符表达式的长度必须在 64 位以内（含64位）
	public class Versioner
	{
		private const char DEFAULT_DELIMITER = '.' ; // 默认分割符为 .

		private char    m_Delimiter  ;
		private int     m_Occupancy  ;
		private int[]   m_Segements  ;
		/// <summary>
		/// Largest value each field can hold, 2^width - 1; ToUInt64 rejects any parsed field above
		/// it.
		/// </summary>
		private ulong[] m_Boundarys  ;
		//-------------------------------------------------------
		public Versioner(char delimiter,params int[] segments) {
			if ( segments == null ) {
				throw new ArgumentNullException() ;
			}
			// ToUInt64 splits text on the delimiter before parsing the pieces as numbers, so a
			// digit delimiter would cut through the numbers.
			if ( char.IsDigit(delimiter) || segments.Length == 0 ) {
				throw new ArgumentException() ;
			}
			m_Delimiter = delimiter ;
			m_Occupancy = 0 ;
			m_Segements = new int[ segments.Length ] ;
			m_Boundarys = new ulong[ segments.Length ] ;
			int pose = 0 ; // 游标
			for ( int i = 0; i < segments.Length; i ++ ) {
				// Each width must be 1 to 64 and the running total may not pass 64, so widths
				// 32,32 are accepted and 32,33 throw.
				if ( segments[i] < 1 || segments[i] > 64 ) {
					throw new ArgumentException() ;
				}
				m_Occupancy += segments[i] ;
				if ( m_Occupancy > 64 ) { // 整体位数不能超过 64 位
					throw new ArgumentException() ;
				}
				m_Segements[i] = segments[i] ;
				// Shifting all ones left by the bits already used and then right by 64 minus the
				// width leaves exactly width low bits set; widths 16,16,32 give 0xFFFF, 0xFFFF and
				// 0xFFFFFFFF.
				m_Boundarys[i] = ( ulong.MaxValue << pose ) >> ( 64 - m_Segements[i] ) ;
				pose += m_Segements[i] ;
			}
		}
		//-------------------------------------------------------
		public Versioner(char delimiter,string segments) : this(delimiter,Transform(segments)) {
		}
		//-------------------------------------------------------
		public Versioner(params int[] segments) : this(DEFAULT_DELIMITER,segments) {
		}
		//-------------------------------------------------------
		public Versioner(string segments) : this(DEFAULT_DELIMITER,Transform(segments)) {
		}
		//-------------------------------------------------------
		private static int[] Transform(string value) {
			// Parses a comma-separated width list such as "16,16,32" with the same range and total
			// checks as the constructor; a null or empty string throws ArgumentNullException.
			if ( value == null || value.Length == 0 ) {
				throw new ArgumentNullException() ;
			}
			string[] items = value.Split(new char[]{','}) ;
			int[] result = new int[ items.Length ] ;
			int occupancy = 0 ;
			for ( int i = 0; i < items.Length; i ++ ) {
				int scale = int.Parse(items[i]) ; // 如果转换失败可得到一个异常，这个异常与所捕获的异常一致！
				if ( scale < 1 || scale > 64 ) {
					throw new ArgumentException() ;
				}
				occupancy += scale ;
                if ( occupancy > 64 ) { // 整体位数不能超过 64 位
					throw new ArgumentException() ;
				}
				result[i] = scale ;
			}
			return result ;
		}
		//-------------------------------------------------------

		public char Delimeter {get{return m_Delimiter;}}
		//-------------------------------------------------------
		public int SegmentCount {get{return m_Segements.Length;}}
		//-------------------------------------------------------
		public int Occupancy {get{return m_Occupancy;}}
		//-------------------------------------------------------

		public static bool VerifySegments(string segments) {
			// 有错误会得到异常，有异常就返回 FALSE
			try {
				// Any exception from parsing or the range checks, including FormatException for
				// non-numeric items, turns into false.
				Transform(segments) ;
			} catch ( Exception e ) {
				return false ;
			}
			return true ;
		}
		//-------------------------------------------------------
		public int GetSegmentScale(int index) {
			return m_Segements[index] ;
		}
		//-------------------------------------------------------
		public long GetSegmentLimit(int index) {
			// 可能发生溢出，其机制参考 Java 或 C / C++，基于溢出不影响核心所以不做处理
			// 即便是返还 ulong 也会存在溢出问题
			return (long)m_Boundarys[index] ;
		}

		//-------------------------------------------------------
		public string ToWriting(ulong value) {
			string[] items = new string[ m_Segements.Length ] ;
			int pose = 0 ; // 游标
			for ( int i = 0; i < m_Segements.Length; i ++ ) {
				// The left shift drops the fields already written, and the right shift keeps only
				// this field's width. Bits below the total width are ignored, so with a single
				// 8-bit field only the top byte appears.
				ulong item = ( value << pose ) >> ( 64 - m_Segements[i] ) ;
				items[i] = item.ToString() ;
				pose += m_Segements[i] ;
			}
			return string.Join(m_Delimiter.ToString(),items) ;
		}
		//-------------------------------------------------------
		public string ToWriting(long value) {
			// Reinterprets the bits, so a negative value sets the highest bit of the first field.
			return ToWriting( (ulong)value ) ;
		}
		//-------------------------------------------------------
		public ulong ToUInt64(string writing) {
			if ( writing == null || writing.Length == 0 ) {
				throw new ArgumentNullException() ;
			}
            // The piece count must equal the field count, so "1.1" against three fields throws
            // FormatException; an empty piece as in "1..0" fails in ulong.Parse.
            string[] items = writing.Split(m_Delimiter) ;
			if ( items.Length != m_Segements.Length ) {
				throw new FormatException() ;
			}
			ulong result = 0 ; // 结果值
			int pose = 0 ; // 游标
			for ( int i = 0; i < m_Segements.Length; i ++ ) {
				// 如果短时间内调用此功能，此处的性能损失可观，基于自定义参数过多，因此将数值转换故于此处
				ulong digit = ulong.Parse(items[i]) ; // 如果转化失败会返回异常，异常值就是捕捉到的异常值
				if ( digit > m_Boundarys[i] ) {
					throw new OverflowException() ;
				}
				// Each field lands 64 minus the consumed bits minus its width from the bottom,
				// which mirrors ToWriting and leaves unused low bits zero.
				result |= digit << ( 64 - pose - m_Segements[i] ) ;
				pose += m_Segements[i] ;
			}
			return result ;
		}
		//-------------------------------------------------------
		public bool TryToUInt64(string writing,out ulong value) {
			// Any failure, including a null or malformed string, returns false with value left at
			// 0.
			value = 0 ;
			try {
				value = this.ToUInt64(writing) ;
			} catch ( Exception e ) {
				return false ;
			}
			return true ;
		}
		//-------------------------------------------------------
		public long ToInt64(string writing) {
			// The same bits are read as signed, so a first field with its high bit set gives a
			// negative result.
			return (long)(this.ToUInt64(writing)) ;
		}
		//-------------------------------------------------------
		public bool TryToInt64(string writing,out long value) {
			value = 0 ;
			try {
				value = this.ToInt64(writing) ;
			} catch ( Exception e ) {
				return false ;
			}
			return true ;
		}
		//-------------------------------------------------------
	}
}
