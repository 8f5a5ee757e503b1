/*
 * Declares edit permission and edited state, with notifications before and after property changes.
 */
using System.ComponentModel;

namespace CoreCs.Values.common.Value
{
	public interface ICanEditable : INotifyPropertyChanging, INotifyPropertyChanged
	{
		#region PROPERTIES

		bool CanEdit {
			get;
		}

		bool IsEdited {
			get;
		}

		#endregion // PROPERTIES
	}
}
