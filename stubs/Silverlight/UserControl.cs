// Stand-in for the Silverlight plug-in's runtime (not Silverlight itself): a control holds no
// layout here, only its content and the DataContext that its XAML would bind to.
namespace System.Windows.Controls
{
    /// <summary>
    /// Stand-in for Silverlight's UserControl.
    /// </summary>
    public class UserControl : UIElement
    {
        /// <summary>
        /// Gets or sets the element that the control shows.
        /// </summary>
        public UIElement Content { get; set; }

        /// <summary>
        /// Gets or sets the object that the control's bindings read.
        /// </summary>
        public object DataContext { get; set; }
    }
}

namespace System.Windows.Ink
{
    /// <summary>
    /// Placeholder that makes the namespace exist; the client uses nothing from it.
    /// </summary>
    internal class InkPlaceholder
    {
    }
}

namespace System.Windows.Media.Animation
{
    /// <summary>
    /// Placeholder that makes the namespace exist; the client uses nothing from it.
    /// </summary>
    internal class AnimationPlaceholder
    {
    }
}
