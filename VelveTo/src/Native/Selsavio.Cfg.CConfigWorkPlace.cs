// The work place configuration as the UI chief reads it (CUiChiefCli.ApplyConfiguration, IsInConfiguratorMode).
// The preferences and parameters are bit fields; their bits are those that the readers of Module1.14 take.
// The preferences word lies at offset 192: its low 7 bits are the language (ReadLanguageKinds, ReadPreferencesLow7Bits),
// bits 21-23 the UI layout (ReadUiLayoutFromConfig, ReadSecondLayoutBits), its high byte the currency
// (ReadMoneyUnitKind); that leaves bits 13-17 (ReadLanguageBits, named for the language) to the payment count and
// bits 18-20 to the pump icons. The parameters: the restricted-mode reason in the low 4 bits, then the flags the
// start path reads (bits 4, 5); the two flags of IsInConfiguratorMode, which no reader shows, follow them.
// No reader in the tree shows where the parameters, the log level, the starting screens and the fiscal register
// configuration lie: they follow the preferences, in the order the chief reads them, and the hot-key table
// (CKeyboardSettingsReader) follows them. The starting screens are the users' preferences (MiscAcf), which also
// hold each user's sound effects (CSoundSettingsReader).
using System.Runtime.InteropServices;
using Selsavio.GkTypes;

namespace Selsavio.Cfg
{
  [StructLayout(LayoutKind.Explicit)]
  unsafe public partial struct CConfigWorkPlace
  {
    [FieldOffset(192)] internal CPreferences Preferences;
    [FieldOffset(196)] internal CParameters Parameters;
    [FieldOffset(200)] internal int LogLevel;
    [FieldOffset(204)] internal Selsavio.GkMisc.MiscAcf StartingScreens;
    [FieldOffset(216)] internal Selsavio.GkMisc.MiscAcg FiscalRegCfg;
    [FieldOffset(228)] internal CConfigHotKeys HotKeys;

    internal TGkMoneyUnitKinds Currency
    {
      get { fixed (CConfigWorkPlace* p = &this) return Module1.ReadMoneyUnitKind(p); }
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    unsafe internal partial struct CPreferences
    {
      internal uint Language { get { fixed (CPreferences* p = &this) return Module1.ReadPreferencesLow7Bits(p); } }
      internal bool UseOnScreenKeyboard { get { fixed (CPreferences* p = &this) return Module1.IsPreferenceBit9Set(p); } }
      internal uint ShowTanksPanelSales { get { fixed (CPreferences* p = &this) return Module1.IsPreferenceBit10Set(p) ? 1u : 0u; } }
      internal uint ShowTanksPanelBasket { get { fixed (CPreferences* p = &this) return Module1.IsPreferenceBit11Set(p) ? 1u : 0u; } }
      internal uint ShowTanksPanelLegacySales { get { fixed (CPreferences* p = &this) return Module1.IsPreferenceBit12Set(p) ? 1u : 0u; } }
      internal int MaxPaymentsInBasket { get { fixed (CPreferences* p = &this) return (int)Module1.ReadLanguageBits(p); } }
      internal uint PumpIconsPlacement { get { fixed (CPreferences* p = &this) return Module1.ReadUiLayoutBits(p); } }
      internal uint UILayout { get { fixed (CPreferences* p = &this) return Module1.ReadSecondLayoutBits(p); } }
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    unsafe internal partial struct CParameters
    {
      internal uint RestrictedModeReason { get { fixed (CParameters* p = &this) return Module1.ReadParamsLow4Bits(p); } }
      internal uint isPressureAvailable { get { fixed (CParameters* p = &this) return Module1.IsParamBit4Set(p) ? 1u : 0u; } }
      internal uint isGngConfigured { get { fixed (CParameters* p = &this) return Module1.IsParamBit5Set(p) ? 1u : 0u; } }
      internal uint isGngConfig { get { fixed (CParameters* p = &this) return (*(uint*)p >> 6) & 1u; } }
      internal uint isConfigurator { get { fixed (CParameters* p = &this) return (*(uint*)p >> 7) & 1u; } }
    }
  }
}
