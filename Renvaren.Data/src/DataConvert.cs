/*
 * Converts values to the text forms written to the database and back. SerializeGuid appends a GUID
 * as 32 uppercase hex characters, taking its bytes in the order of the map table. ToBytes and
 * ToChars format a DateTime as "yyyy-MM-dd HH:mm:ss" with an optional ".fff", filling each field
 * from its last digit backwards with modulo and division instead of calling string formatting.
 * StringToDateTime reads that layout back by fixed character positions. UnitTest runs two private
 * self-checks that round-trip sample strings through these methods.
 */
using System;
using System.Data.Common;
using System.Globalization;
using System.Text;

namespace Renvaren.Data
{
    /// <summary>
    /// Helper class that converts types to underlying database representations.
    /// </summary>
    public static class DataConvert
    {
        #region Transform GUID field to Database format (for indexing)
        /// <summary>
        /// Indexed by a 4-bit value, so each byte yields two characters: high nibble first, then
        /// low nibble.
        /// </summary>
        private const string CHAR_MAP = "0123456789ABCDEF";
        /// <summary>
        /// Output position i takes byte map[i] of Guid.ToByteArray; the table must stay a
        /// permutation of 0 to 15, or some bytes would be written twice and others dropped.
        /// </summary>
        private readonly static int[] map = new int[] { 10, 11, 12, 13, 14, 15, 8, 9, 6, 7, 4, 5, 0, 1, 2, 3 };
        // reorder bytes according to substring indexes in DB
        // convert dec to hex
        public static void SerializeGuid(StringBuilder sb, Guid guid)
        {
            byte[] b = guid.ToByteArray();
            for (int i = 0; i < 16; i++)
            {
                // For a byte 0x3C, cc >> 4 is 3 and cc & 0x0F is 12, so "3C" is appended.
                byte cc = b[map[i]];
                sb.Append(CHAR_MAP[cc >> 4]);
                sb.Append(CHAR_MAP[cc & 0x0F]);
            }
        }
        #endregion

        #region Convert date time to UTC database formats. They are stored as UTF8.
        /// <summary>
        /// Returns the ASCII bytes of the ToChars layout plus a trailing NUL byte: 20 bytes without
        /// milliseconds, 24 with them.
        /// </summary>
        public static byte[] ToBytes(DateTime dt)
        {
            var ms = dt.Millisecond;
            // Millisecond is 0 to 999, so this test and the ms > 0 branch below always pick the
            // same case.
            var bytes = new byte[ms != 0 ? 24 : 20];
            // DateTime years run from 1 to 9999, so four digits always suffice; for 2014 the
            // digits 4, 1, 0, 2 land in bytes 3, 2, 1, 0, and year 5 becomes "0005".
            var value = dt.Year;
            bytes[3] = (byte)('0' + (value % 10));
            value /= 10;
            bytes[2] = (byte)('0' + (value % 10));
            value /= 10;
            bytes[1] = (byte)('0' + (value % 10));
            value /= 10;
            bytes[0] = (byte)('0' + value);
            bytes[4] = (byte)'-';
            // Each two-digit field writes its ones digit first, then the tens digit left after
            // dividing by ten, so month 3 becomes "03".
            value = dt.Month;
            bytes[6] = (byte)('0' + (value % 10));
            value /= 10;
            bytes[5] = (byte)('0' + value);
            bytes[7] = (byte)'-';
            value = dt.Day;
            bytes[9] = (byte)('0' + (value % 10));
            value /= 10;
            bytes[8] = (byte)('0' + value);
            bytes[10] = (byte)' ';
            value = dt.Hour;
            bytes[12] = (byte)('0' + (value % 10));
            value /= 10;
            bytes[11] = (byte)('0' + value);
            bytes[13] = (byte)':';
            value = dt.Minute;
            bytes[15] = (byte)('0' + (value % 10));
            value /= 10;
            bytes[14] = (byte)('0' + value);
            bytes[16] = (byte)':';
            value = dt.Second;
            bytes[18] = (byte)('0' + (value % 10));
            value /= 10;
            bytes[17] = (byte)('0' + value);
            if (ms > 0)
            {
                // Milliseconds are always written as three digits: 5 becomes ".005" and 123
                // becomes ".123"; no finer precision is kept.
                value = ms;
                bytes[19] = (byte)'.';
                bytes[22] = (byte)('0' + (value % 10));
                value /= 10;
                bytes[21] = (byte)('0' + (value % 10));
                value /= 10;
                bytes[20] = (byte)('0' + value);
                // The NUL goes after the fraction; the array size makes it the last byte.
                bytes[23] = (byte)'\0';
            }
            else
            {
                // Without a fraction, the NUL follows the seconds at the last of the 20 bytes.
                bytes[19] = (byte)'\0';
            }
            return bytes;
        }
        /// <summary>
        /// Same layout as ToBytes without the terminating NUL, so the result is 19 or 23 characters
        /// long.
        /// </summary>
        public static char[] ToChars(DateTime dt)
        {
            var ms = dt.Millisecond;
            var chars = new char[ms != 0 ? 23 : 19];
            var value = dt.Year;
            chars[3] = (char)('0' + (value % 10));
            value /= 10;
            chars[2] = (char)('0' + (value % 10));
            value /= 10;
            chars[1] = (char)('0' + (value % 10));
            value /= 10;
            chars[0] = (char)('0' + value);
            chars[4] = '-';
            value = dt.Month;
            chars[6] = (char)('0' + (value % 10));
            value /= 10;
            chars[5] = (char)('0' + value);
            chars[7] = '-';
            value = dt.Day;
            chars[9] = (char)('0' + (value % 10));
            value /= 10;
            chars[8] = (char)('0' + value);
            chars[10] = ' ';
            value = dt.Hour;
            chars[12] = (char)('0' + (value % 10));
            value /= 10;
            chars[11] = (char)('0' + value);
            chars[13] = ':';
            value = dt.Minute;
            chars[15] = (char)('0' + (value % 10));
            value /= 10;
            chars[14] = (char)('0' + value);
            chars[16] = ':';
            value = dt.Second;
            chars[18] = (char)('0' + (value % 10));
            value /= 10;
            chars[17] = (char)('0' + value);
            if (ms > 0)
            {
                value = ms;
                chars[19] = '.';
                chars[22] = (char)('0' + (value % 10));
                value /= 10;
                chars[21] = (char)('0' + (value % 10));
                value /= 10;
                chars[20] = (char)('0' + value);
            }
            return chars;
        }
        /// <summary>
        /// The fast path reads digits at fixed offsets of "yyyy-MM-dd HH:mm:ss.fff" and returns a
        /// Utc-kind DateTime; the separator characters are not checked.
        /// </summary>
        public static DateTime StringToDateTime(string str)
        {
            string _value = str;
            try
            {
                var year = (_value[0] - '0') * 1000 + (_value[1] - '0') * 100 + (_value[2] - '0') * 10 + (_value[3] - '0');
                var month = (_value[5] - '0') * 10 + _value[6] - '0';
                var day = (_value[8] - '0') * 10 + _value[9] - '0';
                var hr = (_value[11] - '0') * 10 + _value[12] - '0';
                var min = (_value[14] - '0') * 10 + _value[15] - '0';
                var sec = (_value[17] - '0') * 10 + _value[18] - '0';
                int ms = 0;
                // Only the first three fraction digits count: ".1" gives 100 ms, ".12" gives 120
                // and ".1234567" gives 123, while a 20-character string ending in the dot gives 0.
                if (_value.Length > 20)
                {
                    if (_value.Length > 20) ms = (_value[20] - '0') * 100;
                    if (_value.Length > 21) ms += (_value[21] - '0') * 10;
                    if (_value.Length > 22) ms += _value[22] - '0';
                }
                // An out-of-range field, such as month 13, makes the constructor throw, which
                // sends the string to the fallback below.
                return new DateTime(year, month, day, hr, min, sec, ms, DateTimeKind.Utc);
            }
            catch
            {
                // Reached on any exception, including an index past the end for strings shorter
                // than 19 characters; the library parser then reads the whole string with the
                // invariant culture and adjusts it to universal time.
                return DateTime.Parse(str, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
            }
        }
        /// <summary>
        /// Compares the fast parser with ParseExact on fractions of one to seven digits and on no
        /// fraction; only the fields down to Millisecond are compared, so Kind and sub-millisecond
        /// ticks are ignored.
        /// </summary>
        static bool ParseDateTest()
        {
            string[] _dts = new string[]
                    {
                        "2014-03-10 16:33:13.1234567",
                        "2014-03-10 16:33:13.123456",
                        "2014-03-10 16:33:13.12345",
                        "2014-03-10 16:33:13.1234",
                        "2014-03-10 16:33:13.123",
                        "2014-03-10 16:33:13.12",
                        "2014-03-10 16:33:13.1",
                        "2014-03-10 16:33:13"
                    };
            var fs = new string[] { "yyyy-MM-dd HH:mm:ss.FFFFFFF" };
            foreach (var s in _dts)
            {
                var v1 = DateTime.ParseExact(s, fs, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None);
                var v2 = StringToDateTime(s);
                if (v1.Year != v2.Year ||
                    v1.Month != v2.Month ||
                    v1.Day != v2.Day ||
                    v1.Hour != v2.Hour ||
                    v1.Minute != v2.Minute ||
                    v1.Second != v2.Second ||
                    v1.Millisecond != v2.Millisecond)
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Checks that ToBytes gives the sample's characters plus one byte and that ToChars gives
        /// the sample exactly, both with and without milliseconds.
        /// </summary>
        static bool DateToStringTest()
        {
            string[] _dts = new string[]
                    {
                        "2014-03-10 16:33:13.123",
                        "2014-03-10 16:33:13"
                    };
            foreach (var s in _dts)
            {
                var v = DateTime.ParseExact(s, "yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture);
                var b = ToBytes(v);
                // The +1 accounts for the NUL terminator; the loop below does not inspect that
                // byte.
                if (b.Length != s.Length + 1)
                    return false;
                for (var i = 0; i < s.Length; i++)
                    if (b[i] != (byte)s[i])
                        return false;
                if (new string(ToChars(v)) != s)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true only if both checks pass; the parse check is skipped once the formatting
        /// check fails.
        /// </summary>
        public static bool UnitTest()
        {
            return DateToStringTest() && ParseDateTest();
        }
        #endregion
    }
}
