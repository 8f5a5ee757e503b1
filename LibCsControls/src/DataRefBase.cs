using System.ComponentModel;

namespace LibCsControls
{
    /// <summary>
    /// Bindable reference to a data item: items controls show the reference, which carries its own
    /// state beside the item and notifies about changes of that state.
    /// </summary>
    public abstract class DataRefBase<T> : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected abstract T Data { get; }

        protected void NotifyPropertyChanged(string PropertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(PropertyName));
        }

        public override string ToString()
        {
            return Data == null ? string.Empty : Data.ToString();
        }
    }
}
