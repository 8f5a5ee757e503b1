/*
 * Exposes a nozzle-bindings-changed event record to the view as a read-only wrapper. The
 * constructor rejects a null record. Both properties then read straight through to the record on
 * every access, so this class keeps no state of its own.
 */
using System.Collections.Generic;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using GkViewModelBase = ObraLix.ViewModels.GkViewModelBase;
using ObraLix.Models.Pos.Json.Events;
using ObraLix.Models.Pos.Json.SubEvents;


namespace ObraLix.ViewModels.Pos.Json.Events
{
    public class NozzleBindingsChangedEventInfoViewModel : GkViewModelBase
    {
        #region Private members
        private readonly INozzleBindingsChangedEventInfo m_Info;
        #endregion

        #region Constructors
        /// <summary>
        /// Catel throws for a null Info, so the getters below never dereference null.
        /// </summary>
        public NozzleBindingsChangedEventInfoViewModel(INozzleBindingsChangedEventInfo Info)
        {
            Catel.Argument.IsNotNull("Info", Info);

            m_Info = Info;
        }
        #endregion

        #region IEventInfo members
        public string Comment
        {
            get
            {
                return m_Info.Comment;
            }
        }

        public List<INozzleStateSubEventInfo> Nozzles
        {
            get
            {
                // No copy is made here; the caller gets whatever list the record's own property
                // returns.
                return m_Info.Nozzles;
            }
        }
        #endregion
    }
}
