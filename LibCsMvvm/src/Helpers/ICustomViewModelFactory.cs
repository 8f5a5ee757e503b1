/*
 * Contract for a factory hook that is called when work starts.
 */
namespace LibCsMvvm.Helpers
{
    public interface ICustomViewModelFactory
    {
        void OnStartWork();
    }
}
