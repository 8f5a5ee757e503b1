/*
 * Wraps the int passed to the constructor in a DummyValue<int> exposed as Num, and
 * DesignTerminalEditorViewModel fills its pump lists with these.
 */
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Configuration.Terminal
{
    #region << Using >>

    #endregion

    [ExcludeFromCodeCoverage]
    internal class DummyNum
    {
        public DummyNum(int value)
        {
            Num = new DummyValue<int>(value);
        }
        public DummyValue<int> Num
        {
            get;
            set;
        }
    }
}
