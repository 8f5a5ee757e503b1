// Stand-in for Catel (Catel.Core): base class with property change notification.
using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Catel.Data
{
    public class ObservableObject : INotifyPropertyChanging, INotifyPropertyChanged
    {
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanging(string propertyName)
        {
            PropertyChanging?.Invoke(this, new PropertyChangingEventArgs(propertyName));
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            RaisePropertyChanged(this, new AdvancedPropertyChangedEventArgs(this, propertyName));
        }

        protected void RaisePropertyChanged<TProperty>(Expression<Func<TProperty>> propertyExpression)
        {
            RaisePropertyChanged(ExpressionHelper.GetPropertyName(propertyExpression));
        }

        protected virtual void RaisePropertyChanged(object sender, AdvancedPropertyChangedEventArgs e)
        {
            if (CatelEnvironment.DisablePropertyChangeNotifications)
                return;
            OnPropertyChanged(e);
            PropertyChanged?.Invoke(sender, e);
        }

        /// <summary>Called for every change before the PropertyChanged event is raised.</summary>
        protected virtual void OnPropertyChanged(AdvancedPropertyChangedEventArgs e)
        {
        }
    }
}
