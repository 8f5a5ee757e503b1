/*
 * Implements IValueEditor<T> with plain auto-properties and no behaviour of its own. The
 * constructor stores the initial Value, and CanEdit, IsEdited and CanView start false.
 * StartEditing, Commit and FallBack change nothing, so Value changes only by direct assignment.
 */
#region Usings
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using CoreCs.Values.common.ValueEditor;

#endregion

namespace GasKitUI.ViewModels.Helpers
{
	#region Helpers

	[ExcludeFromCodeCoverage]
	class DummyValueEditor<T> : IValueEditor<T>
	{
		#region Constructor

		/// <summary>
		/// The parameter has the same name as the property, so "this." is what selects the property
		/// as the target.
		/// </summary>
		public DummyValueEditor(T Value)
		{
			this.Value = Value;
		}

		#endregion

		#region IValueEditor Members

		public T Value
		{
			get;
			set;
		}

		#endregion

		#region ICanEditable Members

		public bool CanEdit
		{
			get;
			set;
		}

		public bool IsEdited
		{
			get;
			set;
		}

		#endregion

		#region IChangeable Members

		/// <summary>
		/// No member here raises ValueChanged, PropertyChanging or PropertyChanged, so setting
		/// Value or a flag notifies no subscriber.
		/// </summary>
		public event EventHandler ValueChanged;

		#endregion

		#region INotifyPropertyChanging Members

		public event PropertyChangingEventHandler PropertyChanging;

		#endregion

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region ICanViewable Members

		public bool CanView
		{
			get;
			set;
		}

		#endregion

		#region Public Methods

		public void StartEditing()
		{
		}

		public void Commit()
		{
		}

		public void FallBack()
		{
		}

		#endregion
	}

	#endregion
}
