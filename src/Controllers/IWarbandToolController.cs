using Microsoft.Practices.Composite.Presentation.Commands;

namespace com.galvenex.WelnoVan.Infrastructure.Controllers
{
    /// <summary>
    /// Interface for common Controller functions.
    /// </summary>
    public interface IWarbandToolController
    {

        /// <summary>
        /// Command bound by views. Its string parameter selects what the controller displays.
        /// </summary>
        DelegateCommand<string> DisplayCommand { get; set; }

    }
}
