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
    }

    /// <summary>
    /// Констркутор измерений языка.
    /// </summary>
    public class CLanguageHelper
    {
    }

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
        public List<ConfigurationSectionUpdate> Sections;

        public ConfiguratorUpdateArg(List<ConfigurationSectionUpdate> Sections)
        {
            this.Sections = Sections;

        }
    }


    public class PasswordStateChangedEventArgs  
        : System.EventArgs
    {
        public ConfigurationSections Section;
        public bool IsPasswordOk;

        public PasswordStateChangedEventArgs(ConfigurationSections Section, [MarshalAs(UnmanagedType.U1)]   bool IsPasswordOk)
        {
            this.Section = Section;
            this.IsPasswordOk = IsPasswordOk;
        }
    }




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
	   public struct CKeyStroke
    {
        ushort _VirtualKeycode;
        bool _IsKeyup;
        bool _IsExtended;
        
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
		public override String ToString()
		{
		    String ret = IsKeyup == true ? "-" : "+";
			return ret +_VirtualKeycode.ToString();
		}

    }
	}
}
