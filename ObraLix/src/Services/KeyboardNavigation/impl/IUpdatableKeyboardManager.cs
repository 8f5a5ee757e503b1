/*
 * Keyboard manager that is brought in line with a given hot-keys manager through Sync.
 */
using VelveTo.Keyboard;

namespace ObraLix.Services.KeyboardNavigation.impl
{
    public interface IUpdatableKeyboardManager
    {
        void Sync(IGkHotKeysManager GkHotKeysManager);
    }
}
