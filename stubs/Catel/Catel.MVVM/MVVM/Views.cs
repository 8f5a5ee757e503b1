// Stand-in for Catel (Catel.MVVM): view contracts and helpers.
using System;
using System.ComponentModel;

namespace Catel.MVVM.Views
{
    /// <summary>A view that holds a view model.</summary>
    public interface IView
    {
        IViewModel ViewModel { get; }

        event EventHandler<EventArgs> ViewModelChanged;

        event EventHandler<PropertyChangedEventArgs> ViewModelPropertyChanged;
    }

    public interface IUserControl : IView
    {
    }

    public interface IViewPropertySelector
    {
        /// <summary>Whether the views of the type follow the changes of all their properties, not only the mapped ones.</summary>
        bool MustSubscribeToAllViewProperties(Type targetControlType);
    }

    /// <summary>
    /// The default selector. The stand-in's views follow only their [ViewToViewModel]
    /// properties, so it is a registration point for the application's own selector.
    /// </summary>
    public class ViewPropertySelector : IViewPropertySelector
    {
        public virtual bool MustSubscribeToAllViewProperties(Type targetControlType)
        {
            return true;
        }
    }
}

namespace Catel.MVVM.Converters
{
    /// <summary>A WPF value converter.</summary>
    public interface IValueConverter : System.Windows.Data.IValueConverter
    {
    }
}
