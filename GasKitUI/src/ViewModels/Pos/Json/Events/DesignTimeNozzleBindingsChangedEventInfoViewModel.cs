/*
 * Represents a nozzle bindings change with a comment and a list of two nozzle state items, both
 * fixed in the constructor and not reassignable from outside.
 */
namespace GasKitUI.ViewModels.Pos.Json.Events
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using ViewModels.Pos.Json.SubEvents;

    [ExcludeFromCodeCoverage]
    internal class DesignTimeNozzleBindingsChangedEventInfoViewModel
    {
        public DesignTimeNozzleBindingsChangedEventInfoViewModel()
        {
            Comment = "sdasdasd";

            // Two separate nozzle state items, so the list starts with two entries.
            NozzleState = new List<DesignTimeNozzleStateSubEventInfoViewModel> { new DesignTimeNozzleStateSubEventInfoViewModel(), new DesignTimeNozzleStateSubEventInfoViewModel() };
        }

        public string   Comment        { get; private set; }
        public List<DesignTimeNozzleStateSubEventInfoViewModel> NozzleState { get; private set; }
    }
}
