// Stand-in for Catel (Catel.MVVM): the view model contract.
using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace Catel.MVVM
{
    public interface IViewModel : INotifyPropertyChanged
    {
        int UniqueIdentifier { get; }

        string Title { get; }

        bool IsInitialized { get; }

        bool IsClosed { get; }

        event EventHandler<ViewModelClosedEventArgs> Closed;

        /// <summary>Runs Initialize once; the view calls it when the view model is attached.</summary>
        Task InitializeViewModel();

        bool CloseViewModel(bool? result);
    }
}
