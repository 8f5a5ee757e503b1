/*
 * Holds any event typed only by the base JSON event info interface, after Catel's argument check
 * rejects a null one.
 */
using CoreCs.BaseTypes;
using ObraLix.Models.Pos.Json;
using ObraLix.Models.Pos.Json.Events;
using Catel;
using Catel.MVVM;

namespace ObraLix.ViewModels.Pos.Json.Events
{
    public class UnknownEventInfoViewModel : GkViewModelBase
    {
        private readonly IJsonEventInfo m_UnknownEventInfo;

        public UnknownEventInfoViewModel(IJsonEventInfo UnknownEventInfo)
        {
            Argument.IsNotNull(() => UnknownEventInfo);
            
            this.m_UnknownEventInfo = UnknownEventInfo;
        }


    }
}
