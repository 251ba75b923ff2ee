namespace FriendsShareStuff.Client.Common
{
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Base class of the presenters: keeps each bindable property's value under its name and
    /// raises PropertyChanged when a value changes.
    /// </summary>
    public class ObservableModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Values by property name.
        /// </summary>
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        /// <summary>
        /// Raised with the property's name when its value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gets the value stored under a property name, or default(T) if none was set.
        /// </summary>
        protected T GetValue<T>(string propertyName)
        {
            object value;
            return this.values.TryGetValue(propertyName, out value) ? (T)value : default(T);
        }

        /// <summary>
        /// Stores a value under a property name and announces it when it differs from the old one.
        /// </summary>
        protected void SetValue<T>(string propertyName, T value)
        {
            if (object.Equals(this.GetValue<T>(propertyName), value))
            {
                return;
            }

            this.values[propertyName] = value;
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
