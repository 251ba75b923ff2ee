/*
 * Carries the user id and nickname that travel with a sign-up event.
 */
namespace FriendsShareStuff.Client.EventArguments
{
    using System;

    public class SignUpEventArgs : EventArgs
    {
        public string UserId { get; set; }

        public string NickName { get; set; }
    }
}
