/*
 * Declares a one-method contract: Init takes no arguments and returns nothing.
 */
namespace ObraLix.Models.Sys
{
    public interface IAppInit
    {
        void Init();
    }
}
