using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace LibCommonCs.Observable
{
	/// <summary>
	/// Custom observable object raising property change notifications.
	/// </summary>
	public class ObservableObject : IObservableObject, INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Occurs when a property value is changing.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Occurs when a property value has changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the <see cref="PropertyChanging" /> event.
		/// </summary>
		/// <param name="E"><see cref="PropertyChangingEventArgs"/> instance containing the event data.</param>
		protected virtual void OnPropertyChanging(PropertyChangingEventArgs E)
		{
			PropertyChangingEventHandler E2 = PropertyChanging;
			if (E2 != null)
				E2(this, E);
		}

		/// <summary>
		/// Raises the <see cref="PropertyChanged"/> event.
		/// </summary>
		/// <param name="PropertyName">Name of the property.</param>
		protected void RaisePropertyChanged(string PropertyName)
		{
			RaisePropertyChanged(new PropertyChangedEventArgs(PropertyName));
		}

		/// <summary>
		/// Raises the <see cref="PropertyChanged"/> event.
		/// </summary>
		/// <typeparam name="TProperty">Type of the property.</typeparam>
		/// <param name="PropertyExpression">Name of the property.</param>
		protected void RaisePropertyChanged<TProperty>(Expression<Func<TProperty>> PropertyExpression)
		{
			RaisePropertyChanged(Catel.ExpressionHelper.GetPropertyName(PropertyExpression));
		}

		/// <summary>
		/// Raises the <see cref="PropertyChanged"/> event.
		/// </summary>
		/// <param name="E">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		protected void RaisePropertyChanged(PropertyChangedEventArgs E)
		{
			PropertyChangedEventHandler E2 = PropertyChanged;
			if (E2 != null)
				E2(this, E);
		}
	}
}
