using System;
using System.IO;
using System.Linq;

namespace Renvaren.UI.MonoDroid
{
	/// <summary>
	/// Scans a PNG for a chunk type by reading each chunk header and skipping its data.
	/// </summary>
	internal static class PngChunkReader
	{
		public static bool HasChunk(Stream reader, string findChunkName)
		{
			uint findChunk = MakeID(findChunkName);
			byte[] header = { 137, 80, 78, 71, 13, 10, 26, 10 };
			byte[] buffer = new byte[header.Length];
			// Read the fist 8 bytes.
			// This will be the PNG header
			if (reader.Read(buffer, 0, buffer.Length) != buffer.Length || !buffer.SequenceEqual(header))
				return false;

			// We only do this if we can not seek, to create a buffer for seeking
			byte[] readBuffer = reader.CanSeek ? null : new byte[32 * 1024];

			uint endChunk = MakeID("IEND");

			while (true)
			{
				// Each chunk starts with a 4-byte big-endian length and a 4-byte type; types
				// compare as uint, e.g. "IEND" is 0x49454E44.
				var length = ReadLong(reader);
				var type = ReadLong(reader);

				if (type == findChunk)
					return true;

				if (type == endChunk)
					break;

				if (reader.CanSeek)
				{
					reader.Seek(length, SeekOrigin.Current);
					// skip CRC
					reader.Seek(4, SeekOrigin.Current);

					// validate
					if (reader.Position >= reader.Length)
						break;
				}
				else
				{
					// Non-seekable streams skip by reading into the 32 KB buffer; the extra 4
					// bytes cover the CRC.
					if (!Seek(reader, length + 4, readBuffer))
						break;
				}
			}

			return false;
		}

		/// <summary>
		/// Reads the next 4 bytes
		/// </summary>
		/// <param name="stream">The stream to use to get the long from</param>
		/// <returns>A long made up from the next 4 bytes</returns>
		private static uint ReadLong(Stream stream)
		{
			uint result = 0;
			for (int i = 0; i < 4; i++)
			{
				var val = stream.ReadByte();
				// End of stream reads as zero bytes. A truncated file then yields type 0, matches
				// nothing, and stops at the end check or a failed skip.
				if (val == -1)
					val = 0;

				result <<= 8;
				result |= (byte) val;
			}
			return result;
		}

		/// <summary>
		/// Makes a long out of the first 4 chars in the input
		/// </summary>
		/// <param name="input">The chars to use</param>
		/// <returns>The resulting Long</returns>
		private static uint MakeID(string input)
		{
			uint result = 0;
			// Only the first four characters count; a shorter name leaves the high bytes zero.
			var size = Math.Min(4, input.Length);
			for (var i = 0; i < size; i++)
			{
				result <<= 8;
				result |= (byte) input[i];
			}
			return result;
		}

		/// <summary>
		/// Seeks a stream by reading.
		/// </summary>
		/// <param name="stream">The stream to read from</param>
		/// <param name="length">The amound of bytes to move forward</param>
		/// <param name="buffer">The buffer to use whilst reading</param>
		private static bool Seek(Stream stream, long length, byte[] buffer)
		{
			// Reads in pieces no larger than the buffer. Returns false only when nothing could be
			// read.
			var max = Math.Min((int) length, buffer.Length);
			var read = 0;
			while (length > 0)
			{
				var count = stream.Read(buffer, 0, (int) Math.Min(length, max));
				read += count;
				length -= count;
				if (count <= 0 || length <= 0)
					break;
			}
			return read > 0;
		}
	}
}
