/*
 * Configurator support code. Two lookups turn the currency and language enums into ISO codes.
 * Several event argument types report which configuration sections or single entries changed and
 * whether a section password was accepted, and a Scanner key stroke value describes one key press
 * or release by virtual key code. The lookups return null for any enum value they do not list, so
 * callers must handle a missing code. The argument types only store their constructor values in
 * public fields.
 */
using System;
using System.Collections.Generic;
using CoreCs.BaseTypes;
using VelveTo.Configurator.Scanner;
using System.Runtime.InteropServices;


namespace VelveTo.Configurator
{
    /// <summary>
    /// Констркутор измерений валюты.
    /// </summary>
    public class CCurrencyHelper
    {
        /// <summary>
        /// ISO 4217 code of the currency the station is set to; null for a currency without one.
        /// </summary>
        public static string GetISO3CurrencyCode(TCurrencies Currency)
        {
            // Each listed currency maps to one ISO 4217 alphabetic code; pairs of enum values that
            // differ only in their suffix share one code, for example both Uzbek sum values return
            // UZS and both naira values return NGN.
            switch (Currency)
            {
                case TCurrencies.GK_MONEY_CFG_RUS_RUB: return "RUB";
                case TCurrencies.GK_MONEY_CFG_BEL_RUB: return "BYN";
                case TCurrencies.GK_MONEY_CFG_KAZ_TENGE: return "KZT";
                case TCurrencies.GK_MONEY_CFG_MONG_TUGHRIK: return "MNT";
                case TCurrencies.GK_MONEY_CFG_TADJ_SOMONI: return "TJS";
                case TCurrencies.GK_MONEY_CFG_KIRGIZ_SOM: return "KGS";
                case TCurrencies.GK_MONEY_CFG_UZBEK_SUM_2:
                case TCurrencies.GK_MONEY_CFG_UZBEK_SUM_0: return "UZS";
                case TCurrencies.GK_MONEY_CFG_GRUZIN_LARI: return "GEL";
                case TCurrencies.GK_MONEY_CFG_NAIRA_2:
                case TCurrencies.GK_MONEY_CFG_NAIRA_0: return "NGN";
                case TCurrencies.GK_MONEY_CFG_PHP: return "PHP";
                case TCurrencies.GK_MONEY_CFG_PKR: return "PKR";
                case TCurrencies.GK_MONEY_CFG_GNS: return "GHS";
                case TCurrencies.GK_MONEY_CFG_TZS: return "TZS";
                case TCurrencies.GK_MONEY_CFG_XOF: return "XOF";
                case TCurrencies.GK_MONEY_CFG_USD: return "USD";
                case TCurrencies.GK_MONEY_CFG_EURO: return "EUR";
                case TCurrencies.GK_MONEY_CFG_GBP: return "GBP";
                case TCurrencies.GK_MONEY_CFG_JPY: return "JPY";
                // Any currency not listed, including an enum member not added to this switch,
                // gives null rather than an exception.
                default: return null;
            }
        }
    }

    /// <summary>
    /// Констркутор измерений языка.
    /// </summary>
    public class CLanguageHelper
    {
        /// <summary>
        /// ISO 639-1 code of the interface language; null for an unknown language.
        /// </summary>
        public static string GetISO2LangCode(TGkLanguage Language)
        {
            // Codes are returned in upper case, for example LTKazakh gives KK, so callers
            // comparing with lower-case ISO 639-1 codes must normalise case first.
            switch (Language)
            {
                case TGkLanguage.LTRussian: return "RU";
                case TGkLanguage.LTEnglish: return "EN";
                case TGkLanguage.LTBelorussian: return "BE";
                case TGkLanguage.LTKazakh: return "KK";
                case TGkLanguage.LTKirgiz: return "KY";
                case TGkLanguage.LTUzbek: return "UZ";
                case TGkLanguage.LTGeorgia: return "KA";
                // Null for any language not listed here.
                default: return null;
            }
        }
    }

    /// <summary>
    /// One entry of a configurator update: the section, the ids touched in it, and the kind of
    /// update applied to all of those ids.
    /// </summary>
    public struct ConfigurationSectionUpdate
    {
        public ConfigurationSections UpdatedSection;
        public List<Id<CAny>> Ids;
        public UpdateTypes UpdateType;

        public ConfigurationSectionUpdate(ConfigurationSections UpdatedSection, List<Id<CAny>> Ids, UpdateTypes UpdateType)
        {
            this.UpdatedSection = UpdatedSection;
            this.Ids = Ids;
            this.UpdateType = UpdateType;

        }
    }

    public class ConfiguratorUpdateArg : EventArgs
    {
        /// <summary>
        /// Several section updates can arrive in a single event, in list order; the list is stored
        /// by reference.
        /// </summary>
        public List<ConfigurationSectionUpdate> Sections;

        public ConfiguratorUpdateArg(List<ConfigurationSectionUpdate> Sections)
        {
            this.Sections = Sections;

        }
    }


    public class PasswordStateChangedEventArgs  
        : System.EventArgs
    {
        /// <summary>
        /// Section whose password check produced IsPasswordOk.
        /// </summary>
        public ConfigurationSections Section;
        public bool IsPasswordOk;

        public PasswordStateChangedEventArgs(ConfigurationSections Section, [MarshalAs(UnmanagedType.U1)]   bool IsPasswordOk)
        {
            this.Section = Section;
            this.IsPasswordOk = IsPasswordOk;
        }
    }




    /// <summary>
    /// Reports one changed entry by id and update kind, whereas ConfiguratorUpdateArg reports id
    /// lists grouped by section.
    /// </summary>
    public class GenericConfiguratorUpdateArg
        : System.EventArgs
    {

        public Id<CAny> UpdatedId;
        public UpdateTypes UpdateType;

        public GenericConfiguratorUpdateArg(Id<CAny> UpdatedId, UpdateTypes UpdateType)
        {
            this.UpdatedId = UpdatedId;
            this.UpdateType = UpdateType;

        }
    }

	namespace Scanner{
	   /// <summary>
	   /// One keyboard event for the scanner: a virtual key code plus flags for key release and
	   /// extended key.
	   /// </summary>
	   public struct CKeyStroke
    {
        ushort _VirtualKeycode;
        bool _IsKeyup;
        bool _IsExtended;
        
        /// <summary>
        /// Short form for a plain key press: IsKeyup and IsExtended both start false.
        /// </summary>
        public CKeyStroke(ushort VirtualKeycode)
        {
            this._VirtualKeycode = VirtualKeycode;

            this._IsKeyup = false;
            this._IsExtended = false;

        }

        public CKeyStroke(ushort VirtualKeycode, [MarshalAs(UnmanagedType.U1)] bool IsKeyup, [MarshalAs(UnmanagedType.U1)] bool IsExtended)
        {
            this._VirtualKeycode = VirtualKeycode;
            this._IsKeyup = IsKeyup;
            this._IsExtended = IsExtended;
        }

        public ushort VirtualKeycode 
        { 
            get 
            { 
                return _VirtualKeycode; 
            } 
            set 
            { 
                _VirtualKeycode = value; 
            } 
        }

        public bool IsKeyup 
        { 
            [return: MarshalAs(UnmanagedType.U1)] 
            get 
            { 
                return _IsKeyup; 
            } 
            [param: MarshalAs(UnmanagedType.U1)] 
            set 
            { 
                _IsKeyup = value; 
            } 
        }

        public bool IsExtended 
        { 
            [return: MarshalAs(UnmanagedType.U1)] 
            get 
            { 
                return _IsExtended; 
            } 
            [param: MarshalAs(UnmanagedType.U1)] 
            set 
            { 
                _IsExtended = value; 
            } 
        }
		/// <summary>
		/// Formats as a sign followed by the decimal key code, + for press and - for release, for
		/// example code 13 released gives -13; IsExtended does not appear in the text.
		/// </summary>
		public override String ToString()
		{
		    String ret = IsKeyup == true ? "-" : "+";
			return ret +_VirtualKeycode.ToString();
		}

    }
	}
}
