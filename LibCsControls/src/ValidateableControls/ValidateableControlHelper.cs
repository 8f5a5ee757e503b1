/*
 * Shared setup for validateable controls. It holds an attached Validator property whose changes
 * are passed to controls implementing IValidatorChangedNotify. Its initializers bind the adorner's
 * ValidationModel either to a control's own validator property or to a supplied binding, then
 * switch business-rule validation on. SetKeyboardType replaces any ActivateOnScreenKeyboard
 * behaviors on a control with a single new one.
 */
namespace LibCsControls.ValidateableControls
{
	using System.Linq;
	using Catel;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Data;
	using System.Windows.Interactivity;
	using LibCsBaseControls.Helpers;
	using LibCsControls.Attached.Adorners;
	using OnScreenKeyboard;
	using Behaviors;
	using Binding = System.Windows.Data.Binding;

	public static class ValidateableControlHelper
	{
		public static readonly DependencyProperty ValidatorProperty = DependencyProperty.RegisterAttached("Validator", typeof(object), typeof(ValidateableControlHelper), new PropertyMetadata(default(object), PropertyChangedCallback));

		/// <summary>
		/// Catel's Argument checks throw on null arguments before any binding is made.
		/// </summary>
		public static void InitializeValidateableControl(this FrameworkElement Control, DependencyProperty ValidatorProperty)
		{
			Argument.IsNotNull("Control", Control);
			Argument.IsNotNull("ValidatorProperty", ValidatorProperty);

			Binding validatorBinding = BindingCreator.CreateOneWayBinding(ValidatorProperty, Control);

			Control.SetBinding(ValidateableControlAdorner.ValidationModelProperty, validatorBinding);
			InitCommon(Control);
		}
		/// <summary>
		/// Lets the caller supply any binding as the source of the validation model.
		/// </summary>
		public static void InitializeValidateableControl(FrameworkElement Control, Binding ValidatorPropertyBinding)
		{
			Argument.IsNotNull("Control", Control);
			Argument.IsNotNull("ValidatorPropertyBinding", ValidatorPropertyBinding);

			Control.SetBinding(ValidateableControlAdorner.ValidationModelProperty, ValidatorPropertyBinding );
			InitCommon(Control);
		}

		private static void InitCommon(FrameworkElement Control)
		{
			Control.SetValue(ValidateableControlAdorner.ValidateBusinessRulesProperty, true);
			/*KeyboardType is often set pre initialization => behavior already added in Setter
			 * Behaviors are Freezables that are frozen after setting. This does not allow to add a behavior too
			 * Combining both would lead to multiple behaviors*/
		}

		public static void SetKeyboardType(FrameworkElement Control, OnScreenKeyboardTypes KeyboardType)
		{
			BehaviorCollection behaviors = Interaction.GetBehaviors(Control);
			if (behaviors == null)
			{
				return;
			}

			// Copied with ToList because the matches are then removed from the same collection,
			// which cannot be changed while it is being enumerated.
			var activateBehaviors = behaviors.Where(t => t is ActivateOnScreenKeyboard).ToList();
			if (activateBehaviors.Count != 0)
			{
				/*This can happen if KeyboardType is set pre initialization*/
				activateBehaviors.ForEach(t => behaviors.Remove(t));
			}

			// After the removal above, the control carries one ActivateOnScreenKeyboard with the
			// requested type, even if this method runs twice.
			behaviors.Add(new ActivateOnScreenKeyboard() { KeyboardType = KeyboardType });
		}

		private static void PropertyChangedCallback(DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
		{
			IValidatorChangedNotify norifier = O as IValidatorChangedNotify;
			if (norifier == null)
			{
				return;
			}
			// Controls that do not implement the interface ignore validator changes.
			norifier.OnValidatorChanged(PropertyChangedEventArgs);
		}

		public interface IValidatorChangedNotify
		{
			void OnValidatorChanged(DependencyPropertyChangedEventArgs PropertyChangedEventArgs);
		}

	}
}
