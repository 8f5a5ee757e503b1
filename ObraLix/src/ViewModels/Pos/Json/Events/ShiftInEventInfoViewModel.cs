/*
 * Holds a shift-in event info for the view; Catel's argument check throws when the event passed in
 * is null.
 */
using CoreCs.BaseTypes;
using ObraLix.Models.Pos.Json.Events;
using ObraLix.Models.Pos.PayMode;
using Catel;
using Catel.MVVM;

namespace ObraLix.ViewModels.Pos.Json.Events
{
    public class ShiftInEventInfoViewModel : GkViewModelBase
    {
        private readonly IShiftInEventInfo m_Info;

        public ShiftInEventInfoViewModel(IShiftInEventInfo Info)
        {
            Argument.IsNotNull(() => Info);
            
            this.m_Info = Info;
        }
    }
}
