// Stand-in for the text formatter of the Enterprise Library Exception Handling Application Block,
// which NuGet does not serve. Only the members that the Infrastructure library and its callers use.
using System;
using System.IO;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling
{
    public class TextExceptionFormatter
    {
        private readonly TextWriter writer;
        private readonly Exception exception;

        public TextExceptionFormatter(TextWriter writer, Exception exception)
        {
            this.writer = writer;
            this.exception = exception;
        }

        /// <summary>
        /// Writes the exception's type, message and stack trace, then those of each inner
        /// exception.
        /// </summary>
        public void Format()
        {
            for (Exception current = exception; current != null; current = current.InnerException)
            {
                if (current != exception)
                {
                    writer.WriteLine("Inner Exception");
                    writer.WriteLine("---------------");
                }
                writer.WriteLine("Type : {0}", current.GetType().FullName);
                writer.WriteLine("Message : {0}", current.Message);
                writer.WriteLine("Stack Trace : {0}", current.StackTrace);
            }
        }
    }
}
