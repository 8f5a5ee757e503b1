using System.ComponentModel;

namespace LibCommonCs.Observable
{
	// An object that reports its property changes before and after they happen (see ObservableObject).
	public interface IObservableObject : INotifyPropertyChanging, INotifyPropertyChanged
	{
	}
}
