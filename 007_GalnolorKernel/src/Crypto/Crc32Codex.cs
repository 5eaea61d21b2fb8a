/*
 * Computes a table-driven, least-significant-bit-first 32-bit CRC over a byte array or a range of
 * it. The static constructor builds the 256-entry table once from the polynomial. CalculateHash
 * folds each byte through that table starting from the all-ones seed, and both Compute overloads
 * invert its result.
 */
using System;

namespace Galnolor.Kernel.Crypto
{
	public sealed class Crc32Codex
	{
		private const uint DEFAULT_POLYNOMIAL = 0xEDB88320 ; // 在此不使用 ulong 类型，原因是此算法不会超过 32 位
		private const uint DEFAULT_SEED       = 0xFFFFFFFF ; // 初始种子数为 0xFFFFFFFF or 0xFFFFFFFFFFFFFFFF

		private static uint[] m_CrcTable ;
        //-------------------------------------------------------
		static Crc32Codex() {
			m_CrcTable = CreateCrcTable(DEFAULT_POLYNOMIAL) ;
		}
		//-------------------------------------------------------
		private static uint[] CreateCrcTable(uint polynomial) {
			uint[] crctable = new uint[0x100] ; // 默认 0 ~ 0xFF
			uint n ;
			// Each entry is the remainder of one byte value after eight single-bit shifts, XORing
			// in the polynomial whenever the bit shifted out is 1.
			for ( int i = 0; i < 0x100; i ++ ) {
				n = (uint)i ;
				for ( int j = 0; j < 8; j ++ ) {
					if ( ( n & 1 ) == 1 ) {
						n = ( ( n >> 1 ) ^ polynomial ) ;
					} else {
						n >>= 1 ;
					}
				}
				crctable[i] = n ;
			}
			return crctable ;
		}
		//-------------------------------------------------------
		private static uint CalculateHash(uint[] table,uint seed,byte[] buffer,int start,int count) {
			if ( table == null || buffer == null ) {
				throw new ArgumentNullException() ;
			}
			// A zero-length range is allowed when start equals buffer.Length, so an empty buffer
			// is accepted here with count 0.
			if ( start < 0 || start > buffer.Length || count < 0 || start + count > buffer.Length ) {
				throw new ArgumentOutOfRangeException() ;
			}
			uint n = seed ;
			int end = start + count ;
			while ( start < end ) {
				// The running CRC's low byte XOR the input byte selects a table entry, which is
				// XORed into the CRC shifted right by one byte.
				n = ( n >> 8 ) ^ table[ buffer[ start ] ^ ( n & 0xFF ) ] ;
				start ++ ;
			}
			return n ;
		}
		//-------------------------------------------------------
		public static uint Compute(byte[] buffer) {
			if ( buffer == null ) {
				throw new ArgumentNullException() ;
			}
			// An empty buffer leaves the seed unchanged, so the inverted result is 0.
			return ~CalculateHash(m_CrcTable,DEFAULT_SEED,buffer,0,buffer.Length) ;
		}
		//-------------------------------------------------------
		public static uint Compute(byte[] buffer,int start,int count) {
			// CalculateHash does the checks here, throwing ArgumentNullException for a null buffer
			// and ArgumentOutOfRangeException for a bad range.
			return ~CalculateHash(m_CrcTable,DEFAULT_SEED,buffer,start,count) ;
		}
		//-------------------------------------------------------
	}
}
