/*
 * Checks that WarbandToolExceptionFormatter writes an exception and its inner exception to the
 * given writer. The output names the inner exception's type and places its message after the outer
 * one's.
 */
using System;
using System.IO;
using com.galvenex.WelnoVan.Infrastructure.EntLib;
using Xunit;

namespace com.galvenex.WelnoVan.Infrastructure.Tests
{
    public class WarbandToolExceptionFormatterTests
    {
        [Fact]
        public void WritesTheExceptionAndItsInnerException()
        {
            var writer = new StringWriter();
            var exception = new InvalidOperationException("Warband could not be saved", new IOException("Disk full"));

            new WarbandToolExceptionFormatter(writer, exception).Format();

            var text = writer.ToString();
            Assert.Contains("Warband could not be saved", text);
            Assert.Contains("System.IO.IOException", text);
            Assert.True(text.IndexOf("Disk full") > text.IndexOf("Warband could not be saved"));
        }
    }
}
