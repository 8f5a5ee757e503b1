using System.Collections.ObjectModel;
using System.Windows.Input;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.HotKey
{
    public interface IHotKeyEntry<TId> : IHotKeyParams, IUpdatableModel<CMisc>
    {
        /// <summary>
        /// Hot key.
        /// </summary>
        TId Key { get; }
    }

    public interface IHotKeyParams
    {
        /// <summary>
        /// "Ctrl" modifier.
        /// </summary>
        IValue<bool?> IsCtrl { get; }

        /// <summary>
        /// "Alt" modifier.
        /// </summary>
        IValue<bool?> IsAlt { get; }

        /// <summary>
        /// "Shift" modifier.
        /// </summary>
        IValue<bool?> IsShift { get; }

        /// <summary>
        /// "Win" modifier.
        /// </summary>
        IValue<bool?> IsWin { get; }

        /// <summary>
        /// Virtual key-code.
        /// </summary>
        IValue<Key?> VirtualKeyCode { get; }

        /// <summary>
        /// Hot key hint/description.
        /// </summary>
        IValue<string> Hint { get; }

        /// <summary>
        /// Errors list (valid only for current object).
        /// </summary>
        ObservableCollection<CoreCli.Result> AllErrors { get; }

        /// <summary>
        /// Errors list (valid for current object and all it's children).
        /// </summary>
        ObservableCollection<CoreCli.Result> Errors { get; }

        /// <summary>
        /// Sets hint.
        /// </summary>
        /// <param name="HintText">Hint text.</param>
        /// <returns>Result.</returns>
        CoreCli.Result SetHint(string HintText);


        /// <summary>
        /// Sets new hot key.
        /// </summary>
        /// <param name="IsCtrl">"Ctrl" modifier.</param>
        /// <param name="IsAlt">"Alt" modifier.</param>
        /// <param name="IsShift">"Shift" modifier.</param>
        /// <param name="IsWin">"Win" modifier.</param>
        /// <param name="Key">Key.</param>
        /// <returns></returns>
        CoreCli.Result SetHotKey(bool IsCtrl, bool IsAlt, bool IsShift, bool IsWin, Key Key);
    }
}
