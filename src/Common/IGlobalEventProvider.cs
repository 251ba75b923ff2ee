/*
 * Declares one event for implementers to raise when the current view state changes, passing
 * StateChangedEventArgs.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using FriendsShareStuff.Client.Enums;
using FriendsShareStuff.Client.EventArguments;

namespace FriendsShareStuff.Client.Common
{
	public interface IGlobalEventProvider
	{
		event EventHandler<StateChangedEventArgs> CurrentViewStateChangeEvent;
	}
}
