/*
 * Declares three enum members, each named as a view name joined to a label.
 */
using GasKitUI.Localization.Services;

namespace GasKitUI.Converters
{
  internal enum LabelLocalize
  {
    FuelTankEditorView_MinVol,
    FuelTankEditorView_MaxVol,
    FuelTankEditorView_DeadLvl
  };
}
