/*
 * Declares a hot-key source that hands out typed hot-key lists for pumps, pay modes, report forms
 * and screen actions, plus a Modifiers flag set; ItemsChanged tells callers to re-read the lists.
 */
namespace VelveTo.Keyboard
{   using System;
    using System.Collections.Generic;

    using CoreCs.BaseTypes;

    using VelveTo.Configurator;
    using VelveTo.ModulesAgent;


    using CoreCs.Collections;

    
    public interface IGkHotKeysManager
    {
        /// <summary>
        /// Событие возникает когда были загружены/перезагружены hotKeys из ядра
        /// </summary>
        event EventHandler<EventArgs> ItemsChanged;


        IList<HotKey<Id<CPump>>> GetPumpHotKeys();

        /// <summary>
        /// Pumps, pay modes and additional-payment pay modes each have a legacy list beside the
        /// current one, while report forms and screen actions do not.
        /// </summary>
        IList<HotKey<Id<CPump>>> GetLegacyPumpHotKeys();


        IList<HotKey<Id<CPayMode>>> GetPayModeHotKeys();

        IList<HotKey<Id<CPayMode>>> GetLegacyPayModeHotKeys();


        IList<HotKey<Id<CPayMode>>> GetAdditionalPaymentPayModeHotKeys();

        IList<HotKey<Id<CPayMode>>> GetLegacyAdditionalPaymentPayModeHotKeys();


        IList<HotKey<Id<CReportForm>>> GetReportFormHotKeys();


        IList<HotKey<TUserActions>> GetScreenHotKeys();
    }
    
    
    /// <summary>
    /// Flags lets modifiers combine by bitwise OR, for example Ctrl|Shift gives 0x000A.
    /// </summary>
    [Flags]
    public enum Modifiers
    {   Ctrl=       0x0002,
        Alt=        0x0004,
        Shift=      0x0008,
        Win=        0x0010,
        // The name the hot-key converter uses.
        Windows=    Win,
    }
}
