namespace FriendsShareStuff.Client.Tests
{
    using FriendsShareStuff.Client.Enums;
    using FriendsShareStuff.Client.Screens.FileManager;
    using FriendsShareStuff.Client.Screens.Login;
    using Xunit;

    public class JobTests
    {
        [Fact]
        public void StartShowsLoginInMainPage()
        {
            ClientSession session = new ClientSession();
            Assert.IsType<LoginView>(session.MainPage.Content);
            Assert.Equal(ScreenType.Login, session.MainPage.CurrentScreen);
        }

        [Fact]
        public void SignUpShowsFileManagerForTheNewUser()
        {
            ClientSession session = ClientSession.SignedUp(ClientSession.NewUserId());
            Assert.IsType<FileManagerView>(session.MainPage.Content);
        }
    }
}
