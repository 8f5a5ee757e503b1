/*
 * Validation error tied to a WPF FrameworkElement: Navigate brings the element into view, moves
 * focus to the nearest control through FocusHelper and reports success. CreateGenericError copies
 * only the control and the warning flag, leaving out the problem.
 */
using System.Windows;
using Catel;
using CoreCli;
using LibCsBaseControls.Helpers.FocusHelper;

namespace LibCsBaseControls.ValidationNavigationService.impl
{
	internal class ControlValidationError : ValidationErrorBase, IControlValidationError
	{
		public ControlValidationError(FrameworkElement Control, object Problem, bool IsWarning) : base(Problem, IsWarning)
		{
			Argument.IsNotNull("Control", Control);
			this.Control = Control;
		}

		/// <summary>
		/// Used only by CreateGenericError, so the copy keeps the control and warning flag but
		/// carries no problem object.
		/// </summary>
		private ControlValidationError(FrameworkElement Control, bool IsWarning) : base(IsWarning)
		{
			Argument.IsNotNull("Control", Control);
			this.Control = Control;
		}

		public FrameworkElement Control { get; private set; }

		public override Result Navigate()
		{
			Control.BringIntoView();
			FocusHelper.FocusNearestControl("ControlValidationError.Navigate", Control);
			return ResCode.Success;
		}

		public override IValidationError CreateGenericError()
		{
			return new ControlValidationError(Control, IsWarning);
		}
	}
}
