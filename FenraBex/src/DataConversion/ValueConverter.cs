/*
 * Converts loosely typed values that may be null or DBNull.Value into trimmed strings, numbers,
 * Guids, Booleans and DateTimeReturn results. When input is missing or cannot be parsed, each
 * converter returns a fixed fallback instead of throwing. The public methods hold the null checks
 * and fallback logic, while the internal helpers at the end each wrap a single framework call on
 * arguments cast from object. Formats, culture names, regex patterns, removed text, tokens and
 * type names all come from LookupString by numeric key. ConvertByTypeName dispatches on a type
 * name to the other converters, and the class holds no state, so calls may come in any order.
 */
using System;
using System.Text;
using FenraBex.ActProc;

namespace DataConversion
{
    static class ValueConverter
    {
        #region ' ConvertFromDBNullToObject '
        /// <summary>
        /// Maps null to DBNull.Value and passes any other value, DBNull.Value included, back
        /// unchanged; it is the inverse of the null checks the converters below make.
        /// </summary>
        public static object NullToDbNull(object o)
        {
            if ((o == null))
            {
                return DBNull.Value;
            }
            else
            {
                return o;
            }
        }
        #endregion

        #region ' CheckSqlDateTime '
        public static DateTimeReturn ToDateTimeReturn(object o)
        {
            DateTimeReturn result;
            result = new DateTimeReturn();
            // 1980-01-01 with IsValidDateTime false is the result for null, DBNull.Value or any
            // parse failure, so callers must test IsValidDateTime rather than the date itself.
            result.DateTimeValue = new System.DateTime(1980, 1, 1);
            result.IsValidDateTime = false;
            if (((o == null) 
                        || (o == DBNull.Value)))
            {
                return result;
            }
            try
            {
                // ParseExact needs the text to match the looked-up format in full. The culture is
                // built from a looked-up name, and an unknown name throws inside this try, so it
                // also yields the default.
                result.DateTimeValue = DataConversion.ValueConverter.ParseDateExact(o.ToString(), DataConversion.ValueConverter.LookupString(1674), DataConversion.ValueConverter.GetCulture(DataConversion.ValueConverter.LookupString(1716)));
                // The flag is set only after the parse has succeeded, so a failed parse never
                // leaves it true.
                result.IsValidDateTime = true;
                return result;
            }
            catch
            {
                return result;
            }
        }
        #endregion

        /// <summary>
        /// p is cast to string, so the fallback must be a string or null; a present value is
        /// converted with ToString and trimmed.
        /// </summary>
        public static string ToStringOrDefault(object o, object p)
        {
            if (((o == null) 
                        || (o == DBNull.Value)))
            {
                return ((string)(p));
            }
            return ((string)(DataConversion.ValueConverter.TrimString(o.ToString())));
        }

        public static string ToTitleCaseString(object o)
        {
            // Lowercases before title-casing because TextInfo.ToTitleCase leaves words in all
            // capitals unchanged: "HELLO WORLD" becomes "hello world" and then "Hello World". Both
            // steps use the current culture.
            return ((string)(DataConversion.ValueConverter.ToTitleCaseText(DataConversion.ValueConverter.GetTextInfo(DataConversion.ValueConverter.GetCurrentCulture()), DataConversion.ValueConverter.ToLowerString(o))));
        }

        public static string NormalizeWhitespace(object o)
        {
            // Null yields an empty string without running the regex.
            if ((o == null))
            {
                return "";
            }
            // Every match of the looked-up pattern is replaced with the looked-up replacement,
            // then the result is trimmed, so whitespace the replacement leaves at either end is
            // removed too.
            return ((string)(DataConversion.ValueConverter.TrimString(DataConversion.ValueConverter.RegexReplace(o.ToString(), DataConversion.ValueConverter.LookupString(1730), DataConversion.ValueConverter.LookupString(1764)))));
        }

        public static double ToDouble(object o)
        {
            // Null, DBNull.Value and empty text give 0. Text of only spaces is not caught here; it
            // fails in the parse and also returns 0.
            if (((o == null) 
                        || ((o == DBNull.Value) 
                        || DataConversion.ValueConverter.StringEquals(o.ToString(), ""))))
            {
                return 0;
            }
            try
            {
                // double.Parse reads the text with the current culture's number format, and any
                // rejected text falls to the catch.
                return DataConversion.ValueConverter.ParseDouble(o.ToString());
            }
            catch
            {
                return 0;
            }
        }

        public static decimal ToDecimal(object o)
        {
            if (((o == null) 
                        || ((o == DBNull.Value) 
                        || DataConversion.ValueConverter.StringEquals(o.ToString(), ""))))
            {
                return 0;
            }
            try
            {
                // Every occurrence of the looked-up string is removed before parsing with the
                // current culture. Unparsable text, or a value outside the decimal range, returns
                // 0.
                return DataConversion.ValueConverter.ParseDecimal(DataConversion.ValueConverter.ReplaceText(o.ToString(), DataConversion.ValueConverter.LookupString(1770), ""));
            }
            catch
            {
                return 0;
            }
        }

        public static string FormatGuid(System.Guid o)
        {
            // Removes every occurrence of two looked-up strings from the Guid's default text,
            // which is 32 lowercase hexadecimal digits in hyphen-separated groups.
            return ((string)(DataConversion.ValueConverter.ReplaceText(DataConversion.ValueConverter.ReplaceText(o.ToString(), DataConversion.ValueConverter.LookupString(1776), ""), DataConversion.ValueConverter.LookupString(1782), "")));
        }

        public static System.Guid ToGuid(object o)
        {
            // StringEquals compares as strings, so only an empty string takes this early return. A
            // null skips it, makes Guid.Parse throw and reaches Guid.Empty through the catch.
            if (DataConversion.ValueConverter.StringEquals(o, ""))
            {
                return System.Guid.Empty;
            }
            try
            {
                // Guid.Parse accepts the usual braced, parenthesised, hyphenated and plain
                // 32-digit forms; any other text falls to Guid.Empty.
                return DataConversion.ValueConverter.ParseGuid(o);
            }
            catch
            {
                return System.Guid.Empty;
            }
        }

        public static System.Guid ParseGuidOrEmpty(object o)
        {
            // Takes any object by calling ToString, and treats both null and DBNull.Value as
            // missing.
            if (((o == null) 
                        || (o == DBNull.Value)))
            {
                return System.Guid.Empty;
            }
            try
            {
                return DataConversion.ValueConverter.ParseGuid(o.ToString());
            }
            catch
            {
                return System.Guid.Empty;
            }
        }

        public static string ToStringOrEmpty(object o)
        {
            // Null and DBNull.Value give string.Empty; other values become their trimmed ToString
            // text.
            if (((o == null) 
                        || (o == DBNull.Value)))
            {
                return string.Empty;
            }
            return ((string)(DataConversion.ValueConverter.TrimString(o.ToString())));
        }

        public static string TruncateString(object o, int p)
        {
            string q;
            if ((o == null))
            {
                return string.Empty;
            }
            if ((o == DBNull.Value))
            {
                return string.Empty;
            }
            else
            {
                q = o.ToString();
            }
            // p is the maximum length before trimming; zero or less means no limit, so the text is
            // only trimmed.
            if ((p <= 0))
            {
                return ((string)(DataConversion.ValueConverter.TrimString(q)));
            }
            // Cuts before trimming, so leading spaces count towards p: "  abcdef" with p 4 becomes
            // "  ab" and then "ab". The length check keeps Substring from throwing on text already
            // shorter than p.
            if ((DataConversion.ValueConverter.GetLength(q) 
                        > p))
            {
                q = ((string)(DataConversion.ValueConverter.SubstringOf(q, 0, p)));
            }
            return ((string)(DataConversion.ValueConverter.TrimString(q)));
        }

        public static object ConvertByTypeName(object o, object p, int s)
        {
            // Null and DBNull.Value give null, not DBNull.Value. Otherwise p is a type name
            // matched against looked-up names in order, the first match choosing the converter,
            // and s is the length limit for string results.
            if (((o == null) 
                        || (o == DBNull.Value)))
            {
                return null;
            }
            if ((DataConversion.ValueConverter.StringEquals(p, DataConversion.ValueConverter.LookupString(1788)) 
                        || DataConversion.ValueConverter.StringEquals(p, DataConversion.ValueConverter.LookupString(1810))))
            {
                return DataConversion.ValueConverter.TruncateObject(o, s);
            }
            if (DataConversion.ValueConverter.StringEquals(p, DataConversion.ValueConverter.LookupString(1958)))
            {
                // Converts to text first; the result matches the branch above, since
                // TruncateString calls ToString itself.
                return DataConversion.ValueConverter.TruncateObject(o.ToString(), s);
            }
            if ((DataConversion.ValueConverter.StringEquals(p, DataConversion.ValueConverter.LookupString(1832)) 
                        || DataConversion.ValueConverter.StringEquals(p, DataConversion.ValueConverter.LookupString(1912))))
            {
                return DataConversion.ValueConverter.ToDecimalValue(o);
            }
            if ((DataConversion.ValueConverter.StringEquals(p, DataConversion.ValueConverter.LookupString(1852)) 
                        || (DataConversion.ValueConverter.StringEquals(p, DataConversion.ValueConverter.LookupString(1880)) 
                        || DataConversion.ValueConverter.StringEquals(p, DataConversion.ValueConverter.LookupString(1892)))))
            {
                // Returns the boxed DateTimeReturn, not a DateTime, so callers must unwrap it and
                // check IsValidDateTime.
                return DataConversion.ValueConverter.ToDateTimeResult(o);
            }
            if (DataConversion.ValueConverter.StringEquals(p, DataConversion.ValueConverter.LookupString(1970)))
            {
                // Like the next two branches, this yields the converter's fallback (0 or false)
                // when the value cannot be parsed.
                return DataConversion.ValueConverter.ToInt32Value(o);
            }
            if (DataConversion.ValueConverter.StringEquals(p, DataConversion.ValueConverter.LookupString(2000)))
            {
                return DataConversion.ValueConverter.ToInt16Value(o);
            }
            if (DataConversion.ValueConverter.StringEquals(p, DataConversion.ValueConverter.LookupString(2044)))
            {
                return DataConversion.ValueConverter.ToBooleanValue(o);
            }
            if ((DataConversion.ValueConverter.StringEquals(p, DataConversion.ValueConverter.LookupString(1944)) 
                        || DataConversion.ValueConverter.StringEquals(p, DataConversion.ValueConverter.LookupString(1986))))
            {
                // These names pass the value through unchanged, keeping its original runtime type.
                return o;
            }
            // Any unmatched type name falls back to the value's ToString text, untrimmed and
            // untruncated.
            return o.ToString();
        }

        public static bool ToBoolean(object o)
        {
            if (((o == null) 
                        || (o == DBNull.Value)))
            {
                return false;
            }
            string p;
            // Uppercases with the current culture, so the match ignores case. The text is not
            // trimmed, so surrounding spaces make every comparison fail.
            p = ((string)(DataConversion.ValueConverter.ToUpperString(o.ToString())));
            // True only when the uppercased text equals one of five looked-up tokens; any other
            // text gives false.
            return (DataConversion.ValueConverter.StringEquals(p, DataConversion.ValueConverter.LookupString(2100)) 
                        || (DataConversion.ValueConverter.StringEquals(p, DataConversion.ValueConverter.LookupString(2106)) 
                        || (DataConversion.ValueConverter.StringEquals(p, DataConversion.ValueConverter.LookupString(2112)) 
                        || (DataConversion.ValueConverter.StringEquals(p, DataConversion.ValueConverter.LookupString(2124)) 
                        || DataConversion.ValueConverter.StringEquals(p, DataConversion.ValueConverter.LookupString(2130))))));
        }

        public static DateTimeReturn ToDateTimeWithDefault(object o)
        {
            DateTimeReturn result;
            result = new DateTimeReturn();
            result.DateTimeValue = new System.DateTime(1980, 1, 1);
            result.IsValidDateTime = false;
            if (((o == null) 
                        || (o == DBNull.Value)))
            {
                return result;
            }
            try
            {
                // Unlike ToDateTimeReturn, DateTime.Parse accepts any format the current culture
                // recognises rather than one exact format; the 1980 default and false flag remain
                // for failures.
                result.DateTimeValue = DataConversion.ValueConverter.ParseDateTime(o.ToString());
                result.IsValidDateTime = true;
                return result;
            }
            catch
            {
                return result;
            }
        }

        public static int ToInt32(object o)
        {
            // Delegates through ToInt32Fallback to ToInt32WithDefault with 0 as the fallback.
            return DataConversion.ValueConverter.ToInt32Fallback(o, 0);
        }

        public static int ToInt32WithDefault(object o, int p)
        {
            if (((o == null) 
                        || (o == DBNull.Value)))
            {
                return p;
            }
            try
            {
                // int.Parse uses the current culture. Text that is not an integer, or lies outside
                // the int range such as "3000000000", throws and returns p.
                return DataConversion.ValueConverter.ParseInt32(o.ToString());
            }
            catch
            {
                return p;
            }
        }

        public static short ToInt16(object o)
        {
            short p;
            if (((o == null) 
                        || (o == DBNull.Value)))
            {
                return 0;
            }
            try
            {
                // short.Parse throws for values outside -32768 to 32767, so "40000" gives 0, the
                // same as null or unparsable text.
                p = DataConversion.ValueConverter.ParseInt16(o.ToString());
            }
            catch
            {
                p = 0;
            }
            return p;
        }

        public static string ExtractDigits(object o)
        {
            System.Text.StringBuilder p = default(System.Text.StringBuilder);
            string s;
            p = new System.Text.StringBuilder();
            // The direct cast means o must be a string or null.
            s = ((string)(o));
            for (int v = 0; (v < DataConversion.ValueConverter.GetLength(s)); v++)
            {
                char w;
                w = DataConversion.ValueConverter.GetCharAt(s, v);
                // Each char that char.IsDigit accepts is kept in order, so "(12) 3-4" gives
                // "1234". Decimal digits from other scripts also pass and are kept as they are.
                if (DataConversion.ValueConverter.IsDigitChar(w))
                {
                    DataConversion.ValueConverter.AppendChar(p, w);
                }
            }
            return p.ToString();
        }

        #region ' Methods '
        /// <summary>
        /// Each helper below wraps one framework call on arguments typed as object and cast inside,
        /// so a wrong runtime type throws InvalidCastException there. NoInlining keeps each one a
        /// separate method call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object LookupString(int o)
        {
            // Returns whatever StringResources.MessageTable gives for the key; every format,
            // pattern, culture name, token and type name used above comes through here.
            return StringResources.MessageTable.wuNls9abBo(o);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCulture(object o)
        {
            // GetCultureInfo returns a cached read-only culture and throws
            // CultureNotFoundException for an unknown name.
            return System.Globalization.CultureInfo.GetCultureInfo(((string)(o)));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.DateTime ParseDateExact(object o, object p, object s)
        {
            // ParseExact throws FormatException when the text does not match the format exactly.
            return System.DateTime.ParseExact(((string)(o)), ((string)(p)), ((System.IFormatProvider)(s)));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object TrimString(object o)
        {
            return ((string)(o)).Trim();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCurrentCulture()
        {
            return System.Globalization.CultureInfo.CurrentCulture;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTextInfo(object o)
        {
            return ((System.Globalization.CultureInfo)(o)).TextInfo;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ToLowerString(object o)
        {
            return ((string)(o)).ToLower();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ToTitleCaseText(object o, object p)
        {
            return ((System.Globalization.TextInfo)(o)).ToTitleCase(((string)(p)));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object RegexReplace(object o, object p, object s)
        {
            return System.Text.RegularExpressions.Regex.Replace(((string)(o)), ((string)(p)), ((string)(s)));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object o, object p)
        {
            // The string == operator compares by ordinal value: two nulls are equal, but null and
            // "" are not.
            return ((string)(o) == ((string)(p)));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double ParseDouble(object o)
        {
            return double.Parse(((string)(o)));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReplaceText(object o, object p, object s)
        {
            return ((string)(o)).Replace(((string)(p)), ((string)(s)));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal ParseDecimal(object o)
        {
            // decimal.Parse uses the current culture's separators, and it throws OverflowException
            // for values beyond the decimal range.
            return decimal.Parse(((string)(o)));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Guid ParseGuid(object o)
        {
            return System.Guid.Parse(((string)(o)));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetLength(object o)
        {
            return ((string)(o)).Length;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SubstringOf(object o, int p, int s)
        {
            // Substring throws ArgumentOutOfRangeException if p plus s runs past the end;
            // TruncateString avoids this by checking the length first.
            return ((string)(o)).Substring(p, s);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object TruncateObject(object o, int p)
        {
            return DataConversion.ValueConverter.TruncateString(o, p);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal ToDecimalValue(object o)
        {
            return DataConversion.ValueConverter.ToDecimal(o);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ToDateTimeResult(object o)
        {
            // Boxes the DateTimeReturn into object for ConvertByTypeName's object result.
            return DataConversion.ValueConverter.ToDateTimeReturn(o);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ToInt32Value(object o)
        {
            return DataConversion.ValueConverter.ToInt32(o);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static short ToInt16Value(object o)
        {
            return DataConversion.ValueConverter.ToInt16(o);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ToBooleanValue(object o)
        {
            return DataConversion.ValueConverter.ToBoolean(o);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ToUpperString(object o)
        {
            // ToUpper applies the current culture's casing rules.
            return ((string)(o)).ToUpper();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.DateTime ParseDateTime(object o)
        {
            // DateTime.Parse throws FormatException for text the current culture cannot read as a
            // date.
            return System.DateTime.Parse(((string)(o)));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ToInt32Fallback(object o, int p)
        {
            // Hands back p whenever ToInt32WithDefault cannot produce a number.
            return DataConversion.ValueConverter.ToInt32WithDefault(o, p);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ParseInt32(object o)
        {
            return int.Parse(((string)(o)));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static short ParseInt16(object o)
        {
            return short.Parse(((string)(o)));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static char GetCharAt(object o, int p)
        {
            return ((string)(o))[p];
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsDigitChar(char o)
        {
            return char.IsDigit(o);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object AppendChar(object o, char p)
        {
            // Returns the same builder so calls can be chained; ExtractDigits ignores the return
            // value.
            return ((System.Text.StringBuilder)(o)).Append(p);
        }
        #endregion
    }
}
