/*
 * Wraps a nozzle-state-correction event record for display. The constructor refuses a null record.
 * The comment and nozzle-state list are then read from the record on each access, with nothing
 * cached in this class.
 */
using System.Collections.Generic;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using GkViewModelBase = ObraLix.ViewModels.GkViewModelBase;
using ObraLix.Models.Pos.Json.Events;
using ObraLix.Models.Pos.Json.SubEvents;


namespace ObraLix.ViewModels.Pos.Json.Events
{
    public class NozzleStateCorrectionEventInfoViewModel : GkViewModelBase
    {
        #region Private members
        private readonly INozzleStateCorrectionEventInfo m_Info;
        #endregion

        #region Constructors
        /// <summary>
        /// Catel throws for a null Info, which keeps the getters free of null checks.
        /// </summary>
        public NozzleStateCorrectionEventInfoViewModel(INozzleStateCorrectionEventInfo Info)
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

        /// <summary>
        /// The list is handed out as the record returns it; this class neither copies it nor
        /// filters it.
        /// </summary>
        public List<INozzleStateSubEventInfo> NozzleState
        {
            get
            {
                return m_Info.NozzleState;
            }
        }
        #endregion
    }
}
