/*
 * Declares void callback signatures for module lifecycle events, each marked for marshalling to or
 * from native function pointers with the cdecl calling convention. Only the authorization update
 * carries data: the old and new state as 32-bit ints. A delegate handed to native code must stay
 * referenced while native code may still call it, or the garbage collector can reclaim it.
 */
using System.Runtime.InteropServices;

namespace VelveTo.Native2Managed
{
    // Загрузка модулей
    // ------------------------------------------------------------------

    // Приостановка работы 
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void ModulePauseDelegate();

    // Возобновление работы приложения
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void ModuleResumeDelegate();

    // Устройства проверены
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void ModuleDeviceCheckDelegate();

    // Проверка устройств прервана
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void ModuleDeviceCheckAbortDelegate();

    // Составление разрядной сетки закончено
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void ModuleGkInfoChangedDelegate();

    // Обновлено состояние авторизации пользователя
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void AuthorizationStateUpdateDelegate(int OldState, int NewState);

    // Остановить проект
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void ModuleStopDelegate();

    // Уничтожить объект
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void ModuleDestroyDelegate();

    // Запрос на прерывание
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void ModuleQueryStopDelegate();

    /// <summary>
    /// Takes no arguments and returns nothing, like the other cdecl module callbacks.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void ModuleDestroyDeviceCheckerDelegate();

    /// <summary>
    /// Also parameterless and void, so native code passes no configuration data through it.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void ModuleReConfigureDelegate();
}
