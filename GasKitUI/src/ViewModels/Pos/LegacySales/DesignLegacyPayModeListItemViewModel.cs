/*
 * Pairs a display name with a key label, each wrapped in a DummyValue. The parameterless
 * constructor supplies fixed text, and the other takes both values from the caller.
 */
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Pos.LegacySales
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    class DesignLegacyPayModeListItemViewModel
    {
        public DummyValue<string> Name { get; set; }

        public DummyValue<string> KeyName { get; set; }

        public DesignLegacyPayModeListItemViewModel()
        {
            Name = new DummyValue<string>("asd");
            KeyName = new DummyValue<string>("Shift");
        }
        public DesignLegacyPayModeListItemViewModel(string Name, string Key)
        {
            // this. is needed because the parameter Name has the same name as the property.
            this.Name = new DummyValue<string>(Name);
            this.KeyName = new DummyValue<string>(Key);
        }
    }
}
