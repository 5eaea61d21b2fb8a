using System;
using System.IO;

namespace Galnolor.Kernel.IO
{
	/// <summary>
	/// Stream helpers.
	/// </summary>
	public sealed class IOStream
	{
		/// <summary>
		/// Reads exactly length bytes; an earlier end of stream throws EndOfStreamException.
		/// </summary>
		public static byte[] Read(Stream stream, long length)
		{
			if (stream == null)
			{ throw new ArgumentNullException("stream"); }
			if (length < 0 || length > int.MaxValue)
			{ throw new ArgumentOutOfRangeException("length"); }
			byte[] buffer = new byte[length];
			int offset = 0;
			while (offset < buffer.Length)
			{
				int count = stream.Read(buffer, offset, buffer.Length - offset);
				if (count <= 0)
				{ throw new EndOfStreamException(); }
				offset += count;
			}
			return buffer;
		}

		/// <summary>
		/// Reads everything up to the end of the stream.
		/// </summary>
		public static byte[] ReadEnd(Stream stream)
		{
			if (stream == null)
			{ throw new ArgumentNullException("stream"); }
			MemoryStream memory = new MemoryStream();
			stream.CopyTo(memory);
			return memory.ToArray();
		}

		/// <summary>
		/// Closes the stream, ignoring any error.
		/// </summary>
		public static void Close(Stream stream)
		{
			if (stream == null)
			{ return; }
			try
			{ stream.Close(); }
			catch
			{ }
		}
	}
}
