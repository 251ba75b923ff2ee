/*
 * Checks the rules the client keeps before or without service calls: validation messages on login
 * and sign-up, the error path of an unreadable upload, the mapping of extensions to content type
 * and thumbnail, and that a presenter property raises PropertyChanged only on a change. The Login
 * and CreateAccount helpers click on the UI thread and assert that MainPage is still Ready right
 * after, which is how a rejected form shows that nothing was sent.
 */
namespace FriendsShareStuff.Client.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using FriendsShareStuff.Client.Enums;
    using FriendsShareStuff.Client.Screens.FileManager;
    using FriendsShareStuff.Client.Screens.Login;
    using FriendsShareStuff.Client.Screens.SignUp;
    using Xunit;

    /// <summary>
    /// The rules and error paths that the jobs rest on.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void LoginValidationListsEachEmptyFieldAndSendsNothing()
        {
            ClientSession session = new ClientSession();
            LoginViewPresenter presenter = session.Presenter<LoginViewPresenter>();
            // Spaces count as empty; the messages are joined with Environment.NewLine in field
            // order, UserId before Password.
            Assert.Equal("UserId can't be Empty." + Environment.NewLine + "Password can't be Empty.", Login(session, presenter, "  ", string.Empty));
            // With only the password blank, only its message remains.
            Assert.Equal("Password can't be Empty.", Login(session, presenter, "someone", " "));
        }

        [Fact]
        public void SignUpValidationListsMessagesInOrderAndSendsNothing()
        {
            ClientSession session = new ClientSession();
            session.Run(() => ((LoginView)session.MainPage.Content).SignUpLinkClick());
            SignUpViewPresenter presenter = session.Presenter<SignUpViewPresenter>();

            Assert.Equal(
                string.Join(Environment.NewLine, "UserId can't be Empty.", "Password can't be Empty.", "Confirm Password can't be Empty.", "Display Name can't be Empty."),
                CreateAccount(session, presenter, string.Empty, string.Empty, string.Empty, string.Empty));
            // secret and Secret must differ, so passwords compare with case; the mismatch message
            // comes before the display-name message, and the filled fields are not reported.
            Assert.Equal(
                "Password and Confirm Password should be same." + Environment.NewLine + "Display Name can't be Empty.",
                CreateAccount(session, presenter, "someone", "secret", "Secret", " "));
        }

        [Fact]
        public void UnreadableUploadGivesItsMessageAndAddsNothing()
        {
            ClientSession session = ClientSession.SignedUp(ClientSession.NewUserId());
            FileManagerViewPresenter presenter = session.Presenter<FileManagerViewPresenter>();
            session.Run(() =>
            {
                // Nothing is ever written at this new GUID path, so reading the file fails.
                presenter.SelectedFileInfo = new FileInfo(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt"));
                presenter.UploadSelectedFile();
            });
            // Read at once, with no WaitFor: the error must be set before UploadSelectedFile
            // returns.
            Assert.Equal("Error on uploading file", session.Run(() => presenter.ErrorMessage));
            Assert.Empty(session.Run(() => presenter.MyFiles.ToList()));
        }

        [Fact]
        public void ContentTypeAndPlaceholderFollowTheLastExtension()
        {
            ClientSession session = ClientSession.SignedUp(ClientSession.NewUserId());
            FileManagerViewPresenter presenter = session.Presenter<FileManagerViewPresenter>();
            // Keys are the GUID-prefixed names that Upload returns; each value is the content type
            // and the thumbnail path, joined by a space.
            Dictionary<string, string> expected = new Dictionary<string, string>()
            {
                { session.Upload(presenter, "Song.MP3"), "Music /Images/MusicFile.png" },
                { session.Upload(presenter, "photo.backup.png"), "Image /Images/Wait.png" },
                { session.Upload(presenter, "noextension"), "Unknown /Images/UnknowFile.jpg" },
                { session.Upload(presenter, "endsindot."), "Unknown /Images/UnknowFile.jpg" },
            };
            // Song.MP3 shows that the extension matches regardless of case, photo.backup.png that
            // only the last extension counts; no extension or a trailing dot gives Unknown. The
            // host is removed from the URL so that only the path is compared.
            session.WaitFor(() => presenter.MyFiles.Count == expected.Count && presenter.MyFiles.All(file => expected[file.FileName] == file.ContentType + " " + file.FileThumbnailUrl.Replace("http://localhost:8731", string.Empty)));
        }

        [Fact]
        public void PresenterPropertyAnnouncesOnlyChanges()
        {
            // Created directly, outside any session, so no UI thread takes part.
            LoginViewPresenter presenter = new LoginViewPresenter();
            List<string> announced = new List<string>();
            presenter.PropertyChanged += (sender, e) => announced.Add(e.PropertyName);
            Assert.Null(presenter.ErrorMessage);

            presenter.UserId = "someone";
            // Setting the same value again must raise no second event.
            presenter.UserId = "someone";
            Assert.Equal("someone", presenter.UserId);
            Assert.Equal(new[] { "UserId" }, announced);
        }

        /// <summary>
        /// Logs in with the values given; nothing is sent when the screen is Ready at once.
        /// </summary>
        private static string Login(ClientSession session, LoginViewPresenter presenter, string userId, string password)
        {
            return session.Run(() =>
            {
                presenter.UserId = userId;
                presenter.Password = password;
                presenter.View.LoginButtonClick();
                // Ready right after the click means validation stopped the login before any call.
                Assert.Equal(ViewCurrentState.Ready, session.MainPage.CurrentState);
                return presenter.ErrorMessage;
            });
        }

        /// <summary>
        /// Creates an account with the values given; nothing is sent when the screen is Ready at once.
        /// </summary>
        private static string CreateAccount(ClientSession session, SignUpViewPresenter presenter, string userId, string password, string confirmPassword, string nickName)
        {
            return session.Run(() =>
            {
                presenter.UserId = userId;
                presenter.Password = password;
                presenter.ConfirmPassword = confirmPassword;
                presenter.NickName = nickName;
                presenter.View.CreateAccountButtonClick();
                // Ready right after the click means validation stopped the sign-up before any
                // call.
                Assert.Equal(ViewCurrentState.Ready, session.MainPage.CurrentState);
                return presenter.ErrorMessage;
            });
        }
    }
}
