/*
 * Lists the screens; None is 0, the default of an unset field.
 */
namespace FriendsShareStuff.Client.Enums
{
    public enum ScreenType
    {
        None = 0,
        Login = 1,
        SignUp = 2,
        FileManagement = 3,
        AboutMe = 4
    }
}
