/*
 * Element that copies its CanEdit dependency property onto its view model whenever the property
 * changes or a new view model arrives, provided the view model implements IEditableViewModel.
 */
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using LibCsMvvm.ViewModels;
using LibCsServices.ScreenNavigation;

namespace LibCsBaseControls.Common
{
    public class GkEditableElement : GkUiElement
    {
        #region DPs

		/// <summary>
		/// Defaults to false. The change callback ignores objects that are not GkEditableElement
		/// and forwards the value for those that are.
		/// </summary>
		public static readonly DependencyProperty CanEditProperty = DependencyProperty.Register("CanEdit", typeof(bool),
			typeof(GkUiElement), new PropertyMetadata(false, PropertyChangedCallback));

        private static void PropertyChangedCallback(DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            var gkEditableElement = O as GkEditableElement;
            if (gkEditableElement == null) return;
            gkEditableElement.UpdateViewModelCanEdit();
        }

        #endregion

		#region PrototypeProperties

        public bool CanEdit
        {
            get { return (bool)GetValue(CanEditProperty); }
            set { SetValue(CanEditProperty, value); }
        }

		#endregion

		#region Protected Methods

		protected override void OnViewModelChanged()
		{
			// The value is copied before the base handler runs, so anything reached from the base
			// handler already sees CanEdit set on the new view model.
			UpdateViewModelCanEdit();
			base.OnViewModelChanged();
		}

		#endregion

		#region Private Methods

		private void UpdateViewModelCanEdit()
		{
			var editableViewModel = ViewModel as IEditableViewModel;
			// A view model that is null or does not implement IEditableViewModel is left
			// untouched.
			if (editableViewModel == null) return;
			editableViewModel.CanEdit = CanEdit;
		}

		#endregion

    }
}
