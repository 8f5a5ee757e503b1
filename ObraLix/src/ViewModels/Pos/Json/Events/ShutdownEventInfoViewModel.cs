/*
 * Holds a shutdown event info for the view; Catel's argument check throws when the event passed in
 * is null.
 */
using CoreCs.BaseTypes;
using ObraLix.Models.Pos.Json.Events;
using ObraLix.Models.Pos.PayMode;
using Catel;
using Catel.MVVM;

namespace ObraLix.ViewModels.Pos.Json.Events
{
    public class ShutdownEventInfoViewModel : GkViewModelBase
    {
        private readonly IShutdownEventInfo m_Info;

        public ShutdownEventInfoViewModel(IShutdownEventInfo Info)
        {
            Argument.IsNotNull(() => Info);

            this.m_Info = Info;
        }
    }
}
