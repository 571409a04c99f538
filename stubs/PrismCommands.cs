// Stand-in for the DelegateCommand of Prism 2 (Composite Application Library), which NuGet does
// not serve. Only the members that the Infrastructure library and its callers use.
using System;

namespace Microsoft.Practices.Composite.Presentation.Commands
{
    public class DelegateCommand<T>
    {
        private readonly Action<T> executeMethod;

        public DelegateCommand(Action<T> executeMethod)
        {
            this.executeMethod = executeMethod;
        }

        public void Execute(T parameter)
        {
            executeMethod(parameter);
        }
    }
}
