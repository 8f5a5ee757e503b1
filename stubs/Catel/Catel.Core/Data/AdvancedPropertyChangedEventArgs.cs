// Stand-in for Catel (Catel.Core): property change arguments that carry the old and new value.
using System.ComponentModel;

namespace Catel.Data
{
    public class AdvancedPropertyChangedEventArgs : PropertyChangedEventArgs
    {
        public AdvancedPropertyChangedEventArgs(object originalSender, string propertyName)
            : base(propertyName)
        {
            OriginalSender = originalSender;
        }

        public AdvancedPropertyChangedEventArgs(object originalSender, string propertyName, object oldValue, object newValue)
            : base(propertyName)
        {
            OriginalSender = originalSender;
            OldValue = oldValue;
            NewValue = newValue;
            IsOldValueMeaningful = true;
            IsNewValueMeaningful = true;
        }

        public object OriginalSender { get; }

        public object OldValue { get; }

        public object NewValue { get; }

        /// <summary>False when the change was raised without the values (a plain RaisePropertyChanged).</summary>
        public bool IsOldValueMeaningful { get; }

        public bool IsNewValueMeaningful { get; }
    }
}
