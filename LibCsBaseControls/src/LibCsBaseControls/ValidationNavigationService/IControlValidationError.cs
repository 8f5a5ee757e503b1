/*
 * Validation error that also identifies the framework element it belongs to.
 */
namespace LibCsBaseControls.ValidationNavigationService
{
	using System.Windows;

	public interface IControlValidationError : IValidationError
	{
		FrameworkElement Control { get; }
	}
}
