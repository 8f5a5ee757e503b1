using System.Collections.Generic;
using CoreCs.MethodExt;

using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Pos.AdditionalCommands;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common
{
    /// <summary>
    /// Popup offering the print-form commands supplied by the caller. Each time it opens, it
    /// rebuilds its command list from the stored wrappers, calls NextExecute, and then runs the
    /// base opening logic.
    /// </summary>
    public class PrintFormCommandsViewModel : AdditionalCommandsViewModelBase
    {
        private readonly IList<AdditionalCommandWrapper> m_ExistingCommands;

        public PrintFormCommandsViewModel(IList<AdditionalCommandWrapper> ExistingCommands , IGkCommandFactory  GkCommandFactory, CoreCli.Log.ILog Log)
            : base(GkCommandFactory, Log)
        {
            m_ExistingCommands = ExistingCommands;
        }
        
        protected override void OnPopupOpened()
        {
            // The list is cleared first so that opening the popup again does not add the same
            // wrappers twice.
            AdditionalCommands.Clear();

            // ForEach is the CoreCs.MethodExt extension and adds each wrapper in the order it was
            // supplied.
            m_ExistingCommands.ForEach(AddAdditionalCommandWrapper);
            
            NextExecute();
            
            base.OnPopupOpened();
        }
    }
}
