/*
 * Combo box that takes part in the shared validation and focus handling and controls how keys act
 * on it. Its constructor registers the control with the validation helper through the Validator
 * property. When the template is applied, the inner edit text box is found and kept for focus and
 * validation checks. Optional popup content is placed into the template popup. Key handling makes
 * Enter open the drop-down and, by default, stops arrow keys from changing the selection while it
 * is closed.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers;
using LibCsBaseControls.ValidationNavigationService;

namespace LibCsControls.ValidateableControls
{
	public class ValidatableComboBox : ComboBox, IFocusable, IIsValidatedByThis
	{
		#region Dependency properties

		public static readonly DependencyProperty ValidatorProperty =
			ValidateableControlHelper.ValidatorProperty.AddOwner(typeof(ValidatableComboBox));

		/// <summary>
		/// False by default, so arrow keys on a closed combo box do not change the selection.
		/// </summary>
		public static readonly DependencyProperty AllowDirectionalKeysChangeSelectedProperty = DependencyProperty.Register("AllowDirectionalKeysChangeSelected",
																														   typeof(bool),
																														   typeof(ValidatableComboBox),
																														   new PropertyMetadata(false));

		public static readonly DependencyProperty GkPopupContentProperty = DependencyProperty.Register("GkPopupContentProperty",
																												typeof(GkPopupContentControl),
																												typeof(ValidatableComboBox),
																												new PropertyMetadata(null));

		#endregion

		#region Constructors/Destructor

		public ValidatableComboBox()
		{
			ValidateableControlHelper.InitializeValidateableControl(this, ValidatorProperty);
		}

		#endregion

		#region Public properties

		public bool AllowDirectionalKeysChangeSelected
		{
			get
			{
				return (bool)GetValue(AllowDirectionalKeysChangeSelectedProperty);
			}
			set
			{
				SetValue(AllowDirectionalKeysChangeSelectedProperty, value);
			}
		}

		public GkPopupContentControl GkPopupContent
		{
			get
			{
				return (GkPopupContentControl)GetValue(GkPopupContentProperty);
			}
			set
			{
				SetValue(GkPopupContentProperty, value);
			}
		}

		#endregion

		#region IValidateable implementation

		public object Validator
		{
			get
			{
				return GetValue(ValidatorProperty);
			}
			set
			{
				SetValue(ValidatorProperty, value);
			}
		}

		#endregion

		#region IFocusable implementation
		
		protected TextBox EditableTextBox
		{
			get;
			set;
		}

		public virtual bool SetFocus()
		{
			// An editable combo box gives focus to its inner text box so typing goes there;
			// otherwise the combo box itself takes focus.
			if (EditableTextBox == null ||
				!IsEditable)
			{
				return Focus();
			}

			return EditableTextBox.Focus();
		}

		#endregion

		#region IIsValidatedByThis implementation

		public bool IsValidatedByThis(FrameworkElement Element)
		{
			// Validation raised on the template's edit text box is counted as this control's own.
			return ReferenceEquals(Element, EditableTextBox);
		}

		#endregion

		#region Control overrides

		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			EditableTextBox = this.FindVisualChild<TextBox>("PART_EditableTextBox");

			// Custom popup content replaces the child of the template's popup.
			if ((GkPopupContent != null))
			{
				var Popup = this.FindVisualChild<GkPopup>("PART_Popup");
				Popup.Child = GkPopupContent;
			}
		}

		protected override void OnKeyDown(KeyEventArgs E)
		{
			if (E.Handled)
			{
				return;
			}

			// With Alt held WPF reports Key.System and the real key in SystemKey, so both forms
			// are handled the same way.
			switch (E.Key == Key.System ? E.SystemKey : E.Key)
			{
				case Key.Enter:
					if (!IsDropDownOpen)
					{
						E.Handled = true;
						SetCurrentValue(IsDropDownOpenProperty, true);
					}
					break;
				case Key.Down:
				case Key.Up:
				case Key.Left:
				case Key.Right:
					if (!AllowDirectionalKeysChangeSelected &&
						(!IsDropDownOpen))
					{
						E.Handled = true;
					}
					break;
			}

			// Keys consumed above never reach the base ComboBox handling.
			if (!E.Handled)
			{
				base.OnKeyDown(E);
			}
		}

		#endregion
	}
}
