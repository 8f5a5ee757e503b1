/*
 * Wraps one linkable fuel tank as a list row for a nozzle and exposes the tank along with an
 * asynchronous boolean editor for whether it is linked.
 */
using Catel;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.FuelPump;
using ObraLix.Models.Configuration.FuelTank;

namespace ObraLix.ViewModels.Configuration.FuelPump
{
    public class NozzleTankListItemViewModel : GkViewModelBase
    {
        #region Private readonly fields

        private readonly ILinkableFuelTank m_LinkableFuelTank;

        #endregion

        #region constructors

        public NozzleTankListItemViewModel(
            ILinkableFuelTank LinkableFuelTank,
            IValueEditorFactory ValueEditorFactory
        ) {
            Argument.IsNotNull("LinkableFuelTank", LinkableFuelTank);
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

            m_LinkableFuelTank = LinkableFuelTank;

            // The editor starts from the tank's IsLinked value and writes each change back through
            // SetLinked, labelled FuelTank_SetLinked.
            IsLinked = ValueEditorFactory.Create<bool>(m_LinkableFuelTank.IsLinked,
                param => m_LinkableFuelTank.SetLinked(param),
                "FuelTank_SetLinked").Async().Build();
        }

        #endregion

        #region public properties (model wrapper)

        public IFuelTank FuelTank 
        {
            get
            {
                return m_LinkableFuelTank.FuelTank;
            }
        }

        public IValueEditor<bool> IsLinked { get; private set; }
        #endregion
    }

}
