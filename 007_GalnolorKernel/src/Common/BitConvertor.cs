using System;

namespace Galnolor.Kernel.Common
{
	/// <summary>
	/// Bit and byte convertor.
	/// </summary>
	public sealed class BitConvertor
	{
		/// <summary>
		/// Convert 16-bit integer to byte array.
		/// </summary>
		/// <param name="value">Specifies the 16-bit integer to be converted.</param>
		/// <param name="bigEndian">Specified big-endian mode or not.</param>
		/// <returns>Byte array.</returns>
		public static byte[] Int16ToBytes(int value, bool bigEndian)
		{
			// Only the low 16 bits of value are written and higher bits are dropped, e.g. 0x12345
			// in big-endian mode gives { 0x23, 0x45 }.
			byte[] buffer = new byte[2];
			if (bigEndian)
			{
				buffer[0] = (byte)((value >> 8) & 0xFF);
				buffer[1] = (byte)(value & 0xFF);
			}
			else
			{
				buffer[0] = (byte)(value & 0xFF);
				buffer[1] = (byte)((value >> 8) & 0xFF);
			}
			return buffer;
		}

		/// <summary>
		/// Convert 16-bit integer to byte array.
		/// </summary>
		/// <param name="buffer">Specifies the byte array.</param>
		/// <param name="start">Specifies the start offset.</param>
		/// <param name="bigEndian">Specified big-endian mode or not.</param>
		/// <returns>16-bit integer.</returns>
		public static int BytesToInt16(byte[] buffer, int start, bool bigEndian)
		{
			// Needs two bytes from start; a null buffer or a short range throws ArgumentException
			// before any index is read.
			if (buffer == null || start < 0 || start + 2 > buffer.Length) throw new ArgumentException();
			int result = buffer[start] & 0xFF;
			if (bigEndian)
			{
				result = (result << 8) | (buffer[start + 1] & 0xFF);
			}
			else
			{
				result |= (buffer[start + 1] & 0xFF) << 8;
			}
			// Shifting left then arithmetically right by 16 sign-extends bit 15, so big-endian {
			// 0xFF, 0xFE } returns -2 rather than 65534.
			return (result << 16) >> 16;
		}

		/// <summary>
		/// Convert 32-bit integer to byte array.
		/// </summary>
		/// <param name="value">Specifies the 32-bit integer to be converted.</param>
		/// <param name="bigEndian">Specified big-endian mode or not.</param>
		/// <returns>Byte array.</returns>
		public static byte[] Int32ToBytes(int value, bool bigEndian)
		{
			byte[] buffer = new byte[4];
			if (bigEndian)
			{
				// i runs 24, 16, 8, 0, so the most significant byte lands at index 0, e.g.
				// 0x01020304 gives { 1, 2, 3, 4 }.
				for (int i = 24; i >= 0; i -= 8) buffer[3 - (i / 8)] = (byte)((value >> i) & 0xFF);
			}
			else
			{
				for (int i = 0; i < 4; i++) buffer[i] = (byte)((value >> (8 * i)) & 0xFF);
			}
			return buffer;
		}

		/// <summary>
		/// Convert byte array to 32-bit integer.
		/// </summary>
		/// <param name="buffer">Specifies the byte array.</param>
		/// <param name="start">Specifies the start offset.</param>
		/// <param name="bigEndian">Specified big-endian mode or not.</param>
		/// <returns>32-bit integer.</returns>
		public static int BytesToInt32(byte[] buffer, int start, bool bigEndian)
		{
			if (buffer == null || start < 0 || start + 4 > buffer.Length) throw new ArgumentException();
			int value = 0;
			if (bigEndian)
			{
				for (int i = start; i < start + 4; i++)
				{
					// Shifting before the OR leaves the first byte in the top 8 bits after four
					// passes; a high first byte of 0x80 or more gives a negative result.
					value <<= 8;
					value |= (buffer[i] & 0xFF);
				}
			}
			else
			{
				for (int i = start, v = 0; i < start + 4; i++, v += 8)
				{
					value |= (buffer[i] & 0xFF) << v;
				}
			}
			return value;
		}

		/// <summary>
		/// Convert 64-bit integer to byte array.
		/// </summary>
		/// <param name="value">Specifies the 64-bit integer to be converted.</param>
		/// <param name="bigEndian">Specified big-endian mode or not.</param>
		/// <returns>Byte array.</returns>
		public static byte[] Int64ToBytes(long value, bool bigEndian)
		{
			byte[] buffer = new byte[8];
			if (bigEndian)
			{
				for (int i = 56; i >= 0; i -= 8) buffer[7 - (i / 8)] = (byte)((value >> i) & 0xFF);
			}
			else
			{
				for (int i = 0; i < 8; i++) buffer[i] = (byte)((value >> (8 * i)) & 0xFF);
			}
			return buffer;
		}

		/// <summary>
		/// Convert byte array to 64-bit integer.
		/// </summary>
		/// <param name="buffer">Specifies the byte array.</param>
		/// <param name="start">Specifies the start offset.</param>
		/// <param name="bigEndian">Specified big-endian mode or not.</param>
		/// <returns>64-bit integer.</returns>
		public static long BytesToInt64(byte[] buffer, int start, bool bigEndian)
		{
			if (buffer == null || start < 0 || start + 8 > buffer.Length) throw new ArgumentException();
			long value = 0;
			if (bigEndian)
			{
				for (int i = start; i < start + 8; i++)
				{
					value <<= 8;
					value |= (buffer[i] & 0xFF);
				}
			}
			else
			{
				for (int i = start, v = 0; i < start + 8; i++, v += 8)
				{
					// The 0xFFL mask makes the operand a long, so shifts of 32 to 56 move bits
					// within 64 bits; an int operand would shift by the count mod 32 and lose the
					// upper bytes.
					value |= (buffer[i] & 0xFFL) << v;
				}
			}
			return value;
		}
	}
}
