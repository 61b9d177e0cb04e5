/*
 * Reads one column of an IDataRecord and turns DBNull into null, so value types come back as
 * nullable results. Each method calls GetValue once and otherwise casts the boxed value directly.
 * The column must therefore already hold exactly the requested type: an Int32 column read with
 * GetSafeInt64 throws InvalidCastException rather than widening.
 */
using System;
using System.Data;
using System.Data.Common;

namespace Renvaren.Data
{
    public static class IDataRecordExtensions
    {
        public static string GetSafeString(this IDataRecord rec, int ordinal)
        {
            // Any value that is neither a string nor DBNull makes this cast throw instead of being
            // turned into text.
            object o = rec.GetValue(ordinal);
            if (o != DBNull.Value)
                return (string)o;
            return null;
        }

        public static int? GetSafeInt32(this IDataRecord rec, int ordinal)
        {
            object o = rec.GetValue(ordinal);
            if (o == DBNull.Value)
                return null;
            // Unboxing requires the exact type, so a boxed long or short here throws
            // InvalidCastException.
            return (int)o;
        }

        public static long? GetSafeInt64(this IDataRecord rec, int ordinal)
        {
            object o = rec.GetValue(ordinal);
            if (o == DBNull.Value)
                return null;
            return (long)o;
        }

        public static DateTime? GetSafeDateTime(this IDataRecord rec, int ordinal)
        {
            object o = rec.GetValue(ordinal);
            if (DBNull.Value == o)
                return null;
            // Only a boxed DateTime is accepted; a string holding a date is not parsed here.
            return (DateTime)o;
        }
        public static Guid? GetSafeGuid(this IDataRecord rec, int ordinal)
        {
            object o = rec.GetValue(ordinal);
            if (DBNull.Value == o)
                return null;
            return (Guid)o;
        }
        public static bool? GetSafeBoolean(this IDataRecord rec, int ordinal)
        {
            object o = rec.GetValue(ordinal);
            if (DBNull.Value == o)
                return null;
            return (bool)o;
        }
        public static decimal? GetSafeDecimal(this IDataRecord rec, int ordinal)
        {
            object o = rec.GetValue(ordinal);
            if (DBNull.Value == o)
                return null;
            return (decimal)o;
        }
        public static double? GetSafeDouble(this IDataRecord rec, int ordinal)
        {
            object o = rec.GetValue(ordinal);
            if (DBNull.Value == o)
                return null;
            return (double)o;
        }

    }

}
