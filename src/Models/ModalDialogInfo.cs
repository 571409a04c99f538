/*
 * Holds the title and message text shown by a modal dialog.
 */
namespace com.galvenex.WelnoVan.Infrastructure.Models
{
    public class ModalDialogInfo
    {
        #region Properties

        public string Title { get; set; }

        public string Message { get; set; }

        #endregion
    }
}
