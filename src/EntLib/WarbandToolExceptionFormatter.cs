/*
 * Exception formatter that adds nothing to TextExceptionFormatter and passes its writer and
 * exception straight to it.
 */
using System;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;

namespace com.galvenex.WelnoVan.Infrastructure.EntLib
{
    public class WarbandToolExceptionFormatter : TextExceptionFormatter
    {
        public WarbandToolExceptionFormatter(TextWriter writer, Exception exception)
            : base(writer, exception) { }
    }
}
