/*
 * Static helpers that turn loosely typed values into typed ones and format them. ConvertTo parses
 * any value's string form into the primitive type named by T and falls back to a caller-supplied
 * default; the JSON readers call it for numbers, strings and booleans. Extension methods add
 * scaling of an int by one thousand, two fixed date formats and a lenient bool conversion that
 * yields false instead of throwing.
 */
using System;

namespace ToolLibrary.com
{
    public static class ComTool
    {
        /// <summary>
        /// 转化为type所需要的类型的值，
        /// </summary>
        /// <param name="myvalue"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static object ConvertTo<T>(object myvalue, T defaultValue)
        {
            // The TypeCode of T, not of myvalue, picks the parser, and the input is first reduced
            // to its string form: a boxed int 5 asked for as Double becomes "5" and then 5.0. The
            // result comes back boxed as object, and any failed parse returns the boxed
            // defaultValue.
            TypeCode tc = Type.GetTypeCode(typeof(T));

            // Null input skips parsing and returns defaultValue directly.
            if (myvalue != null)
            {
                string mystr = Convert.ToString(myvalue);
                switch (tc)
                {
                    case TypeCode.Boolean:
                        bool mybool = false;
                        // bool.TryParse accepts only "true" or "false" in any letter case, so "1"
                        // or "yes" fall through to defaultValue.
                        if (bool.TryParse(mystr, out mybool))
                        {
                            return mybool;
                        }
                        break;
                    case TypeCode.Char:
                        char mychar;
                        // Succeeds only when the string is exactly one character long.
                        if (char.TryParse(mystr, out mychar))
                        {
                            return mychar;
                        }
                        break;
                    case TypeCode.SByte:
                        SByte mysbyte = 0;
                        if (SByte.TryParse(mystr, out mysbyte))
                        {
                            return mysbyte;
                        }
                        break;
                    case TypeCode.Byte:
                        byte mybyte = 0;
                        if (Byte.TryParse(mystr, out mybyte))
                        {
                            return mybyte;
                        }
                        break;
                    case TypeCode.Int16:
                        Int16 myint16 = 0;
                        if (Int16.TryParse(mystr, out myint16))
                        {
                            return myint16;
                        }
                        break;
                    case TypeCode.UInt16:
                        UInt16 myuint16 = 0;
                        if (UInt16.TryParse(mystr, out myuint16))
                            return myuint16;
                        break;
                    case TypeCode.Int32:
                        int myint32 = 0;
                        // Out-of-range text fails rather than wrapping, so "3000000000" does not
                        // fit an int and yields defaultValue.
                        if (int.TryParse(mystr, out myint32))
                        {
                            return myint32;
                        }
                        break;
                    case TypeCode.UInt32:
                        UInt32 myUInt32 = 0;
                        if (UInt32.TryParse(mystr, out myUInt32))
                        {
                            return myUInt32;
                        }
                        break;
                    case TypeCode.Int64:
                        Int64 myInt64 = 0;
                        if (Int64.TryParse(mystr, out myInt64))
                        {
                            return myInt64;
                        }
                        break;
                    case TypeCode.UInt64:
                        UInt64 myUInt64 = 0;
                        if (UInt64.TryParse(mystr, out myUInt64))
                            return myUInt64;
                        break;
                    case TypeCode.Single:
                        Single mysingle = 0;
                        // Numeric and date parsing use the current culture, so decimal and date
                        // separators in the text must match it.
                        if (Single.TryParse(mystr, out mysingle))
                        {
                            return mysingle;
                        }
                        break;
                    case TypeCode.Double:
                        double mydouble = 0;
                        if (Double.TryParse(mystr, out mydouble))
                        {
                            return mydouble;
                        }
                        break;
                    case TypeCode.Decimal:
                        Decimal mydecimal = new Decimal();
                        if (Decimal.TryParse(mystr, out mydecimal))
                        {
                            return mydecimal;
                        }
                        break;
                    case TypeCode.DateTime:
                        DateTime mydatetime;
                        if (DateTime.TryParse(mystr, out mydatetime))
                        {
                            return mydatetime;
                        }
                        break;
                    case TypeCode.String:
                        // An empty string is treated like a failed parse and returns defaultValue.
                        if (!string.IsNullOrEmpty(mystr))
                        {
                            return mystr;
                        }
                        break;
                }
            }
            // Reached for null input, for failed parses and for any TypeCode without a case, such
            // as Object or DBNull.
            return defaultValue;
        }


        public static double ThoundTrans(this int value)
        {
            if (value == 0)
                return 0;
            // Dividing by 1000.00 makes the division happen in double; two decimals are then kept
            // with halves rounded away from zero, so 1234 gives 1.234 and then 1.23, and 2500
            // gives 2.5.
            return Math.Round(value / 1000.00, 2, MidpointRounding.AwayFromZero);
        }
        /// <summary>
        /// 显示简短时间
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns></returns>
        public static string ShowShortString(this DateTime dateTime)
        {
            // Four-digit year, two-digit month and day, with the time part dropped.
            return dateTime.ToString("yyyy-MM-dd");
        }
        /// <summary>
        /// 显示长时间
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns></returns>
        public static string ShowLongString(this DateTime dateTime)
        {
            // HH is the 24-hour clock, so afternoon hours appear as 13 to 23 with no AM/PM marker.
            return dateTime.ToString("yyyy-MM-dd HH:mm:ss");
        }
        /// <summary>
        /// 针对mysql  tinyint(1) 转化为bool值
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool ToBool(this object obj)
        {
            // Convert.ToBoolean maps any nonzero number to true and accepts the strings "True" and
            // "False". Other text or unconvertible types throw, and the catch turns that into
            // false, as happens for null.
            try
            {
                if (obj != null)
                {
                    return Convert.ToBoolean(obj);
                }
            }
            catch (Exception e)
            {
            }
            return false;
        }
    }
}
