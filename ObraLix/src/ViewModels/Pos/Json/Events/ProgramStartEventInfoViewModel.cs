/*
 * Presents a program-start event record's name and version to the view. The constructor refuses a
 * null record, and both properties read through to it on every access.
 */
using System;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using GkViewModelBase = ObraLix.ViewModels.GkViewModelBase;
using ObraLix.Models.Pos.Json.Events;


namespace ObraLix.ViewModels.Pos.Json.Events
{
    public class ProgramStartEventInfoViewModel : GkViewModelBase
    {
        #region Private members
        private readonly IProgramStartEventInfo m_Info;
        #endregion

        #region Constructors
        /// <summary>
        /// Catel throws for a null Info, so Name and Version can read the record without null
        /// checks.
        /// </summary>
        public ProgramStartEventInfoViewModel(IProgramStartEventInfo Info)
        {
            Catel.Argument.IsNotNull("Info", Info);

            m_Info = Info;
        }
        #endregion

        #region IEventInfo members
        public string Name
        {
            get
            {
                return m_Info.Name;
            }
        }

        public string Version
        {
            get
            {
                return m_Info.Version;
            }
        }
        #endregion
    }
}
