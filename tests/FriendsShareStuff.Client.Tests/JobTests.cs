namespace FriendsShareStuff.Client.Tests
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using FriendsShareStuff.Client.Enums;
    using FriendsShareStuff.Client.Proxy.AdministrationService;
    using FriendsShareStuff.Client.Proxy.FileManagementService;
    using FriendsShareStuff.Client.Screens.FileManager;
    using FriendsShareStuff.Client.Screens.Login;
    using FriendsShareStuff.Client.Screens.SignUp;
    using Xunit;

    /// <summary>
    /// One test for each job, through the running client and the services stand-in.
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void StartShowsLoginInMainPage()
        {
            // PluginHost.Start returns only once Startup has run, so MainPage can be read here
            // without waiting.
            ClientSession session = new ClientSession();
            Assert.IsType<LoginView>(session.MainPage.Content);
            Assert.Equal(ScreenType.Login, session.MainPage.CurrentScreen);
        }

        [Fact]
        public void SignUpShowsFileManagerAndATakenIdGivesItsMessage()
        {
            string userId = ClientSession.NewUserId();
            // Registers the id through a first client, so the second client below meets it as
            // taken.
            ClientSession.SignedUp(userId);

            ClientSession session = new ClientSession();
            session.Run(() => ((LoginView)session.MainPage.Content).SignUpLinkClick());
            SignUpViewPresenter presenter = session.Presenter<SignUpViewPresenter>();
            session.Run(() =>
            {
                presenter.UserId = userId;
                presenter.Password = presenter.ConfirmPassword = "other";
                presenter.NickName = "Other";
                presenter.View.CreateAccountButtonClick();
            });
            // The taken id is known only after the service answers, hence the wait; the screen
            // must then still be SignUp, not FileManagement.
            session.WaitFor(() => !string.IsNullOrEmpty(presenter.ErrorMessage));
            Assert.Equal("UserId Already Exists, Please choose another Id...!", presenter.ErrorMessage);
            Assert.Equal(ScreenType.SignUp, session.MainPage.CurrentScreen);
        }

        [Fact]
        public void LoginShowsFileManagerAndAWrongPasswordGivesItsMessage()
        {
            ClientSession session = new ClientSession();
            LoginViewPresenter presenter = session.Presenter<LoginViewPresenter>();
            // With the services closed, the login call fails; the client must show the same
            // message as for a wrong password once MainPage is back to Ready.
            ClientSession.WithoutServices(() =>
            {
                Login(session, presenter, "someone", "secret");
                session.WaitFor(() => session.MainPage.CurrentState == ViewCurrentState.Ready);
            });
            Assert.Equal("Invalid UserId/Password.", presenter.ErrorMessage);

            // WithoutServices reopened the services empty, so the user is signed up only now.
            string userId = ClientSession.NewUserId();
            ClientSession.SignedUp(userId);
            // Reuses the same client and presenter; Login clears ErrorMessage first, so the wait
            // below sees only this attempt's reply.
            Login(session, presenter, userId, "wrong");
            session.WaitFor(() => !string.IsNullOrEmpty(presenter.ErrorMessage));
            Assert.Equal("Invalid UserId/Password.", presenter.ErrorMessage);

            Login(session, presenter, userId, "secret");
            session.WaitFor(() => session.MainPage.CurrentScreen == ScreenType.FileManagement);
            Assert.IsType<FileManagerView>(session.MainPage.Content);
        }

        [Fact]
        public void ProcessingThenReadyReachMainPage()
        {
            ClientSession session = new ClientSession();
            LoginViewPresenter presenter = session.Presenter<LoginViewPresenter>();
            // The state is read in the same UI-thread action as the click, so Processing shows the
            // call is under way; Ready follows once the reply, here a failed login, arrives.
            Assert.Equal(ViewCurrentState.Processing, Login(session, presenter, "nobody", "nothing"));
            session.WaitFor(() => session.MainPage.CurrentState == ViewCurrentState.Ready);
        }

        [Fact]
        public void FileManagerListsOwnFilesFriendsAndTextFilesForAudio()
        {
            string friendId = ClientSession.NewUserId();
            ClientSession.SignedUp(friendId);
            ClientSession session = ClientSession.SignedUp(ClientSession.NewUserId());
            FileManagerViewPresenter presenter = session.Presenter<FileManagerViewPresenter>();
            string fileName = session.Upload(presenter, "notes.txt");

            // One condition covers four lists: the text file is offered for audio, its thumbnail
            // is the text-file image, the friend is listed, and the signed-in user, taken from the
            // own file's UserId, is not.
            session.WaitFor(() => presenter.TranslatedFiles.Any(file => file.FileName == fileName)
                && presenter.MyFiles.Single().FileThumbnailUrl == "http://localhost:8731/Images/TextFile.png"
                && presenter.AllUsers.Any(user => user.UserId == friendId)
                && presenter.AllUsers.All(user => user.UserId != presenter.MyFiles.Single().UserId));

            // A sync whose calls fail keeps the friends listed.
            ClientSession.WithoutServices(() =>
            {
                // Sleeps 11 seconds so that a sync runs while every call fails; the list is copied
                // with ToList on the UI thread before it is searched.
                Thread.Sleep(TimeSpan.FromSeconds(11));
                Assert.Contains(session.Run(() => presenter.AllUsers.ToList()), user => user.UserId == friendId);
            });
        }

        [Fact]
        public void UploadShowsTheFileFirstWithItsNameWhenTheDisplayNameIsBlank()
        {
            ClientSession session = ClientSession.SignedUp(ClientSession.NewUserId());
            FileManagerViewPresenter presenter = session.Presenter<FileManagerViewPresenter>();
            session.Upload(presenter, "first.txt");
            // A second upload of 3 * 1024 * 1024 = 3,145,728 zero bytes with an .mp3 extension,
            // after first.txt.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".mp3");
            File.WriteAllBytes(path, new byte[3 * 1024 * 1024]);
            session.Run(() =>
            {
                presenter.SelectedFileInfo = new FileInfo(path);
                // A display name of spaces counts as blank, so the file's own name is expected as
                // its display name.
                presenter.FileDisplayName = "  ";
                presenter.UploadSelectedFile();
            });

            // Index 0 must hold the newer file, so a new upload goes first in MyFiles.
            session.WaitFor(() => presenter.MyFiles.Count == 2 && presenter.MyFiles[0].FileName == Path.GetFileName(path)
                && presenter.MyFiles[0].FileDisplayName == Path.GetFileName(path)
                && presenter.MyFiles[0].ContentType == "Music");

            // The same file uploaded again with the services closed must end in the upload error
            // message.
            ClientSession.WithoutServices(() =>
            {
                session.Run(() =>
                {
                    presenter.SelectedFileInfo = new FileInfo(path);
                    presenter.UploadSelectedFile();
                });
                session.WaitFor(() => presenter.ErrorMessage == "Error on uploading file");
            });
        }

        [Fact]
        public void SharedFilesReachTheChosenFriend()
        {
            string friendId = ClientSession.NewUserId();
            ClientSession friend = ClientSession.SignedUp(friendId);
            ClientSession session = ClientSession.SignedUp(ClientSession.NewUserId());
            FileManagerViewPresenter presenter = session.Presenter<FileManagerViewPresenter>();
            string fileName = session.Upload(presenter, "shared.txt");
            // The share below names the friend from AllUsers, so the test waits until the friend
            // is listed.
            session.WaitFor(() => presenter.AllUsers.Any(user => user.UserId == friendId));
            session.Run(() =>
            {
                presenter.MyFiles[0].IsSelected = true;
                // MyFiles[0] is the one file uploaded so far, and the collection holds just the
                // friend.
                presenter.ShareSelectedFile(new Collection<UserEntity>(presenter.AllUsers.Where(user => user.UserId == friendId).ToList()));
            });

            // The friend's own client, still running, must receive the file in its SharedFiles.
            FileManagerViewPresenter friendPresenter = friend.Presenter<FileManagerViewPresenter>();
            friend.WaitFor(() => friendPresenter.SharedFiles.Any(file => file.FileName == fileName));

            // A file ticked before a sync is still shared after it.
            string laterName = session.Upload(presenter, "later.txt");
            // Keeps the very FileDetail object that gets ticked.
            FileDetail ticked = session.Run(() => presenter.MyFiles.First(file => file.FileName == laterName));
            session.Run(() => ticked.IsSelected = true);
            // Waits until a sync has replaced that item by another object of the same name, so the
            // share below proves the tick outlived the replacement.
            session.WaitFor(() => presenter.MyFiles.Any(file => file.FileName == laterName && file != ticked));
            session.Run(() => presenter.ShareSelectedFile(new Collection<UserEntity>(presenter.AllUsers.Where(user => user.UserId == friendId).ToList())));
            friend.WaitFor(() => friendPresenter.SharedFiles.Any(file => file.FileName == laterName));
        }

        [Fact]
        public void ConvertedFileShowsAsTranslatedAfterASync()
        {
            ClientSession session = ClientSession.SignedUp(ClientSession.NewUserId());
            FileManagerViewPresenter presenter = session.Presenter<FileManagerViewPresenter>();
            session.Upload(presenter, "speech.txt");
            session.Run(() => presenter.TranslateFileToAudio(presenter.MyFiles[0].FileId));
            // The translated flag shows only after a sync brings the converted file back, hence
            // the wait.
            session.WaitFor(() => presenter.MyFiles[0].IsFileTranslated);
        }

        [Fact]
        public void OtherProxyCallsWorkAgainstTheServices()
        {
            // Opens the services itself, since this test creates no ClientSession.
            ClientSession.OpenServices();
            string userId = ClientSession.NewUserId();
            string friendId = ClientSession.NewUserId();
            AdministrationServiceClient administration = new AdministrationServiceClient();
            foreach (string id in new[] { userId, friendId })
            {
                // Both users must exist before a file is shared from one to the other.
                Call<CreateUserCompletedEventArgs>(h => administration.CreateUserCompleted += h, () => administration.CreateUserAsync(new UserEntity() { UserId = id, FullName = "Name " + id }));
            }

            Assert.Equal("Name " + userId, Call<GetUserInformationCompletedEventArgs>(h => administration.GetUserInformationCompleted += h, () => administration.GetUserInformationAsync(userId)).Result.FullName);

            FileManagementServiceClient files = new FileManagementServiceClient();
            string fileId = Call<AddFileCompletedEventArgs>(h => files.AddFileCompleted += h, () => files.AddFileAsync(new FileEntity() { UserId = userId, FileName = "a.txt" }, new byte[] { 1 })).Result.FileId;
            Assert.Equal("a.txt", Call<GetFileCompletedEventArgs>(h => files.GetFileCompleted += h, () => files.GetFileAsync(fileId)).Result.FileName);
            // Asks the service afresh on each call how many files are shared with the friend.
            Func<int> sharedWithFriend = () => Call<GetAllSharedFilesCompletedEventArgs>(h => files.GetAllSharedFilesCompleted += h, () => files.GetAllSharedFilesAsync(friendId)).Result.Count;
            ObservableCollection<string> friends = new ObservableCollection<string>() { friendId };

            // Share, unshare, share again and unshare with all; the count after each step must be
            // 1, then 0, then 0.
            Call<AsyncCompletedEventArgs>(h => files.ShareFileCompleted += h, () => files.ShareFileAsync(fileId, userId, friends));
            Assert.Equal(1, sharedWithFriend());
            Call<AsyncCompletedEventArgs>(h => files.UnShareFileCompleted += h, () => files.UnShareFileAsync(fileId, friends));
            Assert.Equal(0, sharedWithFriend());
            Call<AsyncCompletedEventArgs>(h => files.ShareFileCompleted += h, () => files.ShareFileAsync(fileId, userId, friends));
            Call<AsyncCompletedEventArgs>(h => files.UnShareFileWithAllCompleted += h, () => files.UnShareFileWithAllAsync(fileId));
            Assert.Equal(0, sharedWithFriend());
            Call<AsyncCompletedEventArgs>(h => files.RemoveFileCompleted += h, () => files.RemoveFileAsync(fileId));
            // a.txt was the owner's only file, so after its removal the list is empty.
            Assert.Empty(Call<GetAllFilesCompletedEventArgs>(h => files.GetAllFilesCompleted += h, () => files.GetAllFilesAsync(userId)).Result);
        }

        /// <summary>
        /// Logs in through the login screen; returns MainPage's state right after the click.
        /// </summary>
        private static ViewCurrentState Login(ClientSession session, LoginViewPresenter presenter, string userId, string password)
        {
            return session.Run(() =>
            {
                // Clearing ErrorMessage first lets a caller wait for a non-empty message and see
                // only this attempt's reply.
                presenter.ErrorMessage = string.Empty;
                presenter.UserId = userId;
                presenter.Password = password;
                presenter.View.LoginButtonClick();
                // Read in the same dispatched action as the click, so it is the state that the
                // click left.
                return session.MainPage.CurrentState;
            });
        }

        /// <summary>
        /// Makes one proxy call and waits for its completion, which must carry no error.
        /// </summary>
        private static T Call<T>(Action<EventHandler<T>> subscribe, Action call) where T : AsyncCompletedEventArgs
        {
            T result = null;
            ManualResetEvent done = new ManualResetEvent(false);
            // Subscribes before calling so that a fast completion can't be missed; the handler
            // stays on the event after this returns.
            subscribe((sender, e) =>
            {
                result = e;
                done.Set();
            });
            call();
            Assert.True(done.WaitOne(TimeSpan.FromSeconds(30)), "The service didn't answer.");
            // A completion that carries an error fails the test here, after the wait.
            Assert.Null(result.Error);
            return result;
        }
    }
}
