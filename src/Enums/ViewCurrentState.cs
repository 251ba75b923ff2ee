/*
 * Marks a view as Ready (0, the default) or Processing (1).
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace FriendsShareStuff.Client.Enums
{
    public enum ViewCurrentState
    {
        Ready = 0,
        Processing = 1
    }
}
