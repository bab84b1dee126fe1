/*
 * Pins ValueConverter's conversions: trimming and null or DBNull defaults for text, numbers that
 * parse or fall back to a default, booleans and GUIDs, dates with a fixed fallback, and dispatch
 * by type name. Several expected values depend on pattern texts and type names that ValueConverter
 * holds, so those inputs are used exactly as they stand.
 */
using System;
using DataConversion;
using FenraBex.ActProc;
using Xunit;

namespace FenraBex.Tests
{
    /// <summary>
    /// The hidden strings come from the stand-in, so each one is its id's number as text.
    /// </summary>
    public class ValueConverterTests
    {
        /// <summary>
        /// A failed date conversion gives IsValidDateTime false and the fixed fallback value.
        /// </summary>
        private static void AssertFallback(DateTimeReturn result)
        {
            Assert.False(result.IsValidDateTime);
            Assert.Equal(new DateTime(1980, 1, 1), result.DateTimeValue);
        }

        [Fact]
        public void TextConversionsTrimFallBackAndUseTheHiddenPatterns()
        {
            Assert.Equal(DBNull.Value, ValueConverter.NullToDbNull(null));
            Assert.Equal("x", ValueConverter.NullToDbNull("x"));
            Assert.Equal("none", ValueConverter.ToStringOrDefault(DBNull.Value, "none"));
            // ToStringOrDefault trims a value that is present and uses the default only for
            // DBNull.
            Assert.Equal("a", ValueConverter.ToStringOrDefault("  a ", "none"));
            Assert.Equal("", ValueConverter.ToStringOrEmpty(null));
            Assert.Equal("a", ValueConverter.ToStringOrEmpty(" a "));
            Assert.Equal("Hello World", ValueConverter.ToTitleCaseString("hELLO WORLD"));
            Assert.Equal("", ValueConverter.NormalizeWhitespace(null));
            Assert.Equal("a1764b", ValueConverter.NormalizeWhitespace("  a1730b "));
            // The cut comes before the trim: "  abcdef" cut to 4 is "  ab", which trims to "ab".
            Assert.Equal("ab", ValueConverter.TruncateString("  abcdef", 4));
            // A length of 0 means no cut at all, only the trim.
            Assert.Equal("abc", ValueConverter.TruncateString("  abc ", 0));
            Assert.Equal("", ValueConverter.TruncateString(DBNull.Value, 3));
            Assert.Equal("123", ValueConverter.ExtractDigits("a1b2c3"));
        }

        [Fact]
        public void NumbersParseOrGiveTheirDefault()
        {
            // Empty or unparsable text gives 0 instead of throwing.
            Assert.Equal(0, ValueConverter.ToDouble(""));
            Assert.Equal(25, ValueConverter.ToDouble("25"));
            Assert.Equal(0, ValueConverter.ToDouble("x"));
            Assert.Equal(0, ValueConverter.ToDecimal(DBNull.Value));
            Assert.Equal(42, ValueConverter.ToDecimal("177042"));
            Assert.Equal(0, ValueConverter.ToDecimal("x"));
            Assert.Equal(12, ValueConverter.ToInt32("12"));
            Assert.Equal(7, ValueConverter.ToInt32WithDefault(null, 7));
            Assert.Equal(7, ValueConverter.ToInt32WithDefault("x", 7));
            Assert.Equal(0, ValueConverter.ToInt16(null));
            Assert.Equal(12, ValueConverter.ToInt16("12"));
            // 40000 is above Int16's maximum of 32767, so the default 0 comes back instead of an
            // overflow.
            Assert.Equal(0, ValueConverter.ToInt16("40000"));
        }

        [Fact]
        public void BooleansAndGuidsMatchTheHiddenTexts()
        {
            Assert.False(ValueConverter.ToBoolean(null));
            Assert.True(ValueConverter.ToBoolean("2100"));
            // Ordinary "TRUE" text is not treated as true; only the converter's own matching text
            // is.
            Assert.False(ValueConverter.ToBoolean("TRUE"));

            Guid guid = new Guid("17760000-1782-0000-0000-000000000001");
            Assert.Equal("0000--0000-0000-000000000001", ValueConverter.FormatGuid(guid));
            Assert.Equal(Guid.Empty, ValueConverter.ToGuid(""));
            Assert.Equal(guid, ValueConverter.ToGuid(guid.ToString()));
            Assert.Equal(Guid.Empty, ValueConverter.ToGuid("bad"));
            Assert.Equal(Guid.Empty, ValueConverter.ParseGuidOrEmpty(DBNull.Value));
            // ParseGuidOrEmpty accepts a Guid value directly as well as text, and gives Guid.Empty
            // for DBNull or unparsable input.
            Assert.Equal(guid, ValueConverter.ParseGuidOrEmpty(guid));
            Assert.Equal(Guid.Empty, ValueConverter.ParseGuidOrEmpty("bad"));
        }

        [Fact]
        public void DatesFallBackTo1980()
        {
            AssertFallback(ValueConverter.ToDateTimeReturn(null));
            // ToDateTimeReturn falls back even on text that ToDateTimeWithDefault parses, so the
            // two methods are not interchangeable.
            AssertFallback(ValueConverter.ToDateTimeReturn("2020-01-02"));
            AssertFallback(ValueConverter.ToDateTimeWithDefault(DBNull.Value));
            AssertFallback(ValueConverter.ToDateTimeWithDefault("bad"));
            DateTimeReturn parsed = ValueConverter.ToDateTimeWithDefault("2020-01-02");
            Assert.True(parsed.IsValidDateTime);
            Assert.Equal(new DateTime(2020, 1, 2), parsed.DateTimeValue);
        }

        [Fact]
        public void ConvertByTypeNamePicksTheConversionOfTheHiddenTypeName()
        {
            object same = new object();
            // For this type name, DBNull gives null rather than an empty string.
            Assert.Null(ValueConverter.ConvertByTypeName(DBNull.Value, "1788", 3));
            Assert.Equal("abc", ValueConverter.ConvertByTypeName("abcdef", "1788", 3));
            // A number is turned into text before being cut: 12345 with length 2 gives "12".
            Assert.Equal("12", ValueConverter.ConvertByTypeName(12345, "1958", 2));
            Assert.Equal(5m, ValueConverter.ConvertByTypeName("17705", "1832", 0));
            AssertFallback((DateTimeReturn)ValueConverter.ConvertByTypeName("x", "1852", 0));
            Assert.Equal(42, ValueConverter.ConvertByTypeName("42", "1970", 0));
            Assert.Equal((short)42, ValueConverter.ConvertByTypeName("42", "2000", 0));
            Assert.Equal(true, ValueConverter.ConvertByTypeName("2100", "2044", 0));
            // This type name returns the very same object instance.
            Assert.Same(same, ValueConverter.ConvertByTypeName(same, "1944", 0));
            // An unknown type name falls back to the value's string form.
            Assert.Equal("5", ValueConverter.ConvertByTypeName(5, "other", 0));
        }
    }
}
