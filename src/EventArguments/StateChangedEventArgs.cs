namespace FriendsShareStuff.Client.EventArguments
{
    using System;
    using FriendsShareStuff.Client.Enums;

    /// <summary>
    /// Event arguments for state changed.
    /// </summary>
    public class StateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// State for the view.
        /// </summary>
        private ViewCurrentState state;
        /// <summary>
        /// State for the view.
        /// </summary>
        public ViewCurrentState State { get { return state; } set { state = value; } }
    }
}
