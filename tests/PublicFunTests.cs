/*
 * Checks the hex helpers and the language lookup against fixed values. "AT+SN?\r\n" must become
 * uppercase hex with no separators, and convert back from space-separated pairs. Non-hex text and
 * an odd number of digits must be refused. An unknown language key must come back unchanged.
 */
using ContentCore.Util;
using Localization;
using System;
using Xunit;

namespace Tests
{
    public class PublicFunTests
    {
        [Fact]
        public void HexAndTextConvertBothWays()
        {
            Assert.Equal("41542B534E3F0D0A", publicFun.ByteToHexStr(System.Text.Encoding.UTF8.GetBytes("AT+SN?\r\n")));
            Assert.Equal("AT+SN?\r\n", publicFun.ConvertHexToString("41 54 2B 53 4E 3F 0D 0A"));
            Assert.True(publicFun.IsHexadecimal("0aFF"));
        }

        [Fact]
        public void NonHexInputIsRefused()
        {
            Assert.False(publicFun.IsHexadecimal("www.vendor.example"));
            Assert.Throws<FormatException>(() => publicFun.HexStringToByteArray("4G"));
            // "414" has three digits, so the last digit has no pair to form a whole byte.
            Assert.Throws<FormatException>(() => publicFun.HexStringToByteArray("414"));
        }

        [Fact]
        public void LanguageKeyGivesItsTextOrItself()
        {
            // A known key must return its English text.
            Assert.Equal("Select a device first", LanguageManager.Instance.getLocaltionStr("Select_Dev_INFO"));
            Assert.Equal("NoSuchKey", LanguageManager.Instance.getLocaltionStr("NoSuchKey"));
        }
    }
}
