/*
 * Reads a TrueType or OpenType file to get its English name strings. Parse checks the 4-byte
 * version, then ReadTables records where each table lies. GetName then seeks to the "name" table
 * once per requested name and scans its records. Only Microsoft-platform records with language
 * 0x0409 are matched, and every number is read big-endian. GetFamilyNameFromFile wraps this and
 * turns any failure into null.
 */
using System;
using System.IO;
using System.Collections.Generic;


namespace Renvaren.UI
{
	internal class FontParser
	{
		//fonts tables
		const string CFF_Table = "CFF ";
		/// <summary>
		/// Maps a 4-character table tag to its offset from the start of the file and its length.
		/// ReadTables fills it, and a repeated tag keeps its last entry.
		/// </summary>
		Dictionary<string,TableInfo> m_tableOffset;

		/// <summary>
		/// The Windows language ID for English (United States).
		/// </summary>
		private const int EnglishLangId = 0x0409;

		//font names table
		private enum Names
		{
			Family = 1,
			SubFamily = 2,
			UniqueIdentifier = 3,
			FullName = 4,
			PostScript = 6
		}

		private enum FontPlatform
		{
			Unicode = 0,
			Macintosh = 1,
			Iso = 2,
			Microsoft = 3,
			Custom = 4,

		}

		struct TableInfo
		{
			public int Offset;
			public int Length;
		}

		/// <summary>
		/// Any exception, such as an unreadable file, an unknown header or a missing name table,
		/// gives null.
		/// </summary>
		public static string GetFamilyNameFromFile(string filePath)
		{
			try
			{
				var parser = new FontParser();
				using (var fileStream = File.OpenRead(filePath))
				{
					parser.Parse(fileStream);
				}
				return parser.FamilyName;
			}
			catch
			{
			}
			return null;
		}

		public string FullName { get; private set; }
		public string PostScriptName { get; private set; }
		public string FamilyName { get; private set; }
		public string SubFamilyName { get; private set; }

		//entry point. values are read manually
		public void Parse(Stream stream)
		{	
			// The stream must start at the font header. 'OTTO' read big-endian as ASCII equals the
			// second case constant.
			int version = ReadInt4(stream);
			switch (version)
			{
				case 0x00010000: //true type, windows 1.0
				case (('O' << 24) + ('T' << 16) + ('T' << 8) + 'O') :  //CFF, Mac
				case (('t' << 24) + ('r' << 16) + ('u' << 8) + 'e') :
				{
					ReadTables(stream);
						
					FamilyName = GetName(Names.Family, stream);
					SubFamilyName = GetName(Names.SubFamily, stream);
					FullName = GetName(Names.FullName, stream);
					PostScriptName = GetName(Names.PostScript, stream);
						
					break;
						
				}
				default:
					throw new InvalidOperationException("InvalidFont Invalid Font Header :" + version.ToString("X"));

			}

		}

		/// <summary>
		/// Expects the stream just past the version. It reads numTables, skips the three 16-bit
		/// search fields, then reads 16-byte records: tag, checksum, offset and length.
		/// </summary>
		private void ReadTables(Stream stream)
		{
			//clear list
			m_tableOffset = new Dictionary<string, TableInfo>();

			var tag = new char[4];
			//get size
			int tableCount = ReadInt2(stream);
			
			//skip 3 shorts
			stream.Seek(6, SeekOrigin.Current);

			for (int i = 0; i < tableCount; i++)
			{
				//read tag.
				for (int j = 0; j < 4; j++)
				{
					tag[j] = (char)stream.ReadByte();
				}
				string tableName = new string(tag);
				
				var info = new TableInfo();
				
				//skip checksum
				ReadInt4(stream);
				
				info.Offset = ReadInt4(stream); //get offset
				info.Length = ReadInt4(stream); //get lenght
				
				m_tableOffset[tableName] = info;
			}
		}

		private string GetName(Names id, Stream stream)
		{
			TableInfo info;
			this.GetTableInfo("name", out info);
			// Each call seeks from the start of the file, so the four names can be read in any
			// order.
			stream.Seek(info.Offset, SeekOrigin.Begin);

			var format = ReadInt2(stream);
			
			int count = ReadInt2(stream);
			// String offsets are relative to the name table start plus this value.
			int stringoffset = ReadInt2(stream);

			for (int i = 0; i < count; ++i)
			{
				// Each name record is six 16-bit fields: platform, encoding, language, name ID,
				// length and offset. Records from other platforms skip the remaining five fields,
				// 10 bytes.
				var platform = (FontPlatform) ReadInt2(stream);
				
				if (platform == FontPlatform.Microsoft) {
					ReadInt2(stream); // Encoding id
					
					int langId = ReadInt2(stream);
					int nameType = ReadInt2(stream);

					int length = ReadInt2(stream);
					int offset = ReadInt2(stream);

					if (langId == EnglishLangId && nameType == (int)id)
                    {
						stream.Seek(info.Offset + stringoffset + offset, SeekOrigin.Begin);
						// The unicode flag is always true in this branch, so the string is decoded
						// as UTF-16 big-endian.
						return ReadString(stream, length, platform == FontPlatform.Microsoft || platform == FontPlatform.Unicode);
                    }
				} else
					stream.Seek (5 * 2, SeekOrigin.Current);
			}

			// Null when no English Microsoft record has this name ID.
			return null;
		}

		
		//helper functions
		bool GetTableInfo (string name, out TableInfo info, bool mustExist = true)
		{
			if (!m_tableOffset.TryGetValue(name, out info))
			{
				if (mustExist) {
					throw new InvalidOperationException("InvalidFont Name header not found");
				}
				return false;
			}
			return true;
		}



		static string ReadString(Stream s, int length, bool unicode)
		{
			byte[] buffer = new byte[length];
			s.Read(buffer, 0, length);
			var encoding = System.Text.Encoding.UTF8;

			if (unicode) encoding = System.Text.Encoding.BigEndianUnicode;

			return encoding.GetString(buffer);

		}
		/// <summary>
		/// Big-endian example: bytes 00 01 00 00 give 0x00010000.
		/// </summary>
		static int ReadInt4(Stream s, bool big = true)
		{
			int b = s.ReadByte();
			int b2 = s.ReadByte();
			int b3 = s.ReadByte();
			int b4 = s.ReadByte();

			if (big)
				return b << 0x18 | b2 << 0x10 | b3 << 0x8 | b4;
			
			return b4 << 0x18 | (b3 << 0x10) | (b2 << 8) | b;

		}

		/// <summary>
		/// Example: bytes 00 1A give 26. Values stay in the range 0 to 65535.
		/// </summary>
		static int ReadInt2(Stream s, bool big = true)
		{
			int b = s.ReadByte();
			int b2 = s.ReadByte();

			if (big)
				return  (b << 0x8 | b2);

			return b2 << 0x8 | b;
			

		}
	}
}
