/*
 * Lets an element claim that another element is validated by it.
 */
namespace LibCsBaseControls.ValidationNavigationService
{
	using System.Windows;

	public interface IIsValidatedByThis
    {
        bool IsValidatedByThis(FrameworkElement Element);
    }
}
