/*
 * Converts database values without throwing on bad text: null, DBNull or unparsable input becomes
 * 0 or DateTime.MinValue, and GetNullOrValue turns null or an empty string into DBNull.
 */
using System;
using System.Globalization;

namespace OgretmenEvi
{
    public static class Utility
    {
        public static int ToInt32(object value)
        {
            if (value == null || value == DBNull.Value)
                return 0;
            if (value is string)
            {
                int result;
                // Non-strings go to Convert.ToInt32, which rounds 2.5 to 2 and throws on overflow.
                return int.TryParse((string)value, out result) ? result : 0;
            }
            return Convert.ToInt32(value);
        }

        // Parses with the invariant culture, so the MM/dd/yyyy HH:mm:ss text of the report query reads right.
        public static DateTime ToDateTime(object value)
        {
            DateTime result;
            DateTime.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.None, out result);
            return result;
        }

        public static object GetNullOrValue(object value)
        {
            // Whitespace-only text is kept as it is.
            if (value == null || value as string == "")
                return DBNull.Value;
            return value;
        }
    }
}
