namespace FriendsShareStuff.Client.Screens.FileManager
{
    using System.Windows.Controls;

    /// <summary>
    /// Code-behind of the file manager screen; its presenter is the DataContext that the XAML
    /// binds to, and its buttons only call the presenter.
    /// </summary>
    public class FileManagerView : UserControl
    {
        /// <summary>
        /// Initializes the view and its presenter for a user.
        /// </summary>
        /// <param name="userId">The user whose files are managed.</param>
        public FileManagerView(string userId)
        {
            this.DataContext = new FileManagerViewPresenter(userId) { View = this };
        }
    }
}
