/*
 * Wraps the query of whether a given WPF key is down.
 */
using System.Windows.Input;

namespace LibCsServices.KeyboardNavigation.impl
{
    internal interface IGetKeyStateWrapper
    {
        bool IsKeyDown(Key Key);
    }
}
