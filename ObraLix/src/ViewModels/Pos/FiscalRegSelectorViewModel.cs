/*
 * Popup content that lets the user pick a register for an operation already chosen in the
 * operations helper. The operation kind is read through from the selector, and the list is the
 * manager's own collection, so both follow their sources live. Each time the popup becomes
 * visible, the first register is preselected. Accept passes the kind and the selected register
 * back to the selector and closes the popup.
 */
using System.Collections.ObjectModel;
using CoreCli.Log;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Pos
{
    /// <summary>
    /// ViewModel для выбора ФР при операции
    /// </summary>
    public class FiscalRegSelectorViewModel : GkPopupContentViewModelBase
    {
        /// <summary>
        /// ФР селектор
        /// </summary>
        private readonly IFiscalRegSelector m_FiscalRegSelector;

        /// <summary>
        /// Менеджер ФР
        /// </summary>
        private readonly IFiscalRegManager m_FiscalRegManager;

        public FiscalRegSelectorViewModel( 
            IFiscalRegSelector FiscalRegSelector, 
            IFiscalRegManager FiscalRegManager, 
            IGkCommandFactory GkCommandFactory,
            ILog Log )
            : base(GkCommandFactory, Log)
        {
            m_FiscalRegSelector = FiscalRegSelector;
            m_FiscalRegManager = FiscalRegManager;

            // Starts empty and is filled by InitializeOnVisible when registers exist.
            SelectedFiscalReg = new DispatcherEditableValue<IFiscalReg>();

            RegisterDisposable(
                Accept = GkCommandFactory
                    .CreateCommand( OnAcceptExecute, "Accept" )
                    .Build() );
        }

        /// <summary>
        /// Тип операции ФР
        /// </summary>
        public IValue<FiscalRegOperationKinds> FiscalRegOperationKind
        {
            get { return m_FiscalRegSelector.FiscalRegOperationKind; }
        }

        /// <summary>
        /// Список ФР
        /// </summary>
        public ObservableCollection<IFiscalReg> FiscalRegs
        {
            get { return m_FiscalRegManager.Items; }
        }

        /// <summary>
        /// ФР, выбранный пользователем
        /// </summary>
        public EditableValue<IFiscalReg> SelectedFiscalReg { get; private set; }

        /// <summary>
        /// Подтверить выбранный ФР
        /// </summary>
        public ICommand Accept { get; private set; }

        /// <summary>
        /// Попытка выполнить команду Кассовая Операция
        /// </summary>
        private Result OnAcceptExecute()
        {
            // The selector's result is discarded and the popup closes in every case; a null
            // selection reaches the helper, which returns ResInvalidParamState.
            m_FiscalRegSelector.Accept(FiscalRegOperationKind.Value, SelectedFiscalReg.Value);

            DoClosePopup();

            return Result.ResOK;
        }
        
        public override void InitializeOnVisible()
        {
            // The choice is reset to the first register on each showing; with an empty list the
            // earlier selection is kept.
            if (m_FiscalRegManager.Items.Count > 0)
                SelectedFiscalReg.Value = m_FiscalRegManager.Items[0];
        }
    }
}
