/*
 * Declares a contract to add and remove message strings held as ignored.
 */
namespace GasKitUI.Services
{
    public interface IIgnoreBindingErrorsService
    {
        void AddIgnoredMessage(string Message);
        void RemoveIgnoredMessage(string Message);
    }
}
