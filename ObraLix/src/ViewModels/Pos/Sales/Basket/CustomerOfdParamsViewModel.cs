/*
 * Edits the customer name and INN that a basket sends with its fiscal data, shown in a modal
 * screen. The editors start from the basket's current values. Edits change only local values until
 * Submit. Submit takes a snapshot of the basket and both strings, passes it to the async command,
 * writes it with SetCustomerOfdParams and closes the modal through the dispatcher. Cancel closes
 * the modal without writing anything.
 */
namespace ObraLix.ViewModels.Pos.Sales.Basket
{
    using CoreCs.Values.common.Value;
    using CoreCs.Services;
    using CoreCs.Values.common.ValueEditor;

    using CoreCli;
    using ObraLix.Models.Pos.Sales;
    using ObraLix.Screens.Navigation;
    using ObraLix.Screens.Pos.Sales;
    using ObraLix.Services.GkStatus;
    using ObraLix.ViewModels.Commands.factories;
    using ObraLix.ViewModels.Helpers;
    using LibCsMvvm.Commands;


    /// <summary>
    /// Snapshot passed from GetSubmitParamsData to OnSubmitParamsExecute, so the write uses the
    /// values present when submit started, even if the editors change later.
    /// </summary>
    public struct CustomerOfdParamsSubmitData
    {
        public CustomerOfdParamsSubmitData(IBasket Basket, string CustomerName, string CustomerInn) : this()
        {
            this.Basket = Basket;
            this.CustomerName = CustomerName;
            this.CustomerInn = CustomerInn;
        }

        public IBasket Basket { get; private set; }
        public string CustomerName { get; private set; }
        public string CustomerInn { get; private set; }
    }

    public class CustomerOfdParamsViewModel : GkViewModelBase
    {
        private readonly IDispatcherService m_DispatcherService;
        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly DispatcherEditableValue<string> m_CustomerName = new DispatcherEditableValue<string>();
        private readonly DispatcherEditableValue<string> m_CustomerInn = new DispatcherEditableValue<string>();

        public CustomerOfdParamsViewModel(ICustomerOfdParamsScreen Screen, IDispatcherService DispatcherService, IGasKitNavigation GasKitNavigation, IValueEditorFactory EditorFactory, IGkCommandFactory CommandFactory)
        {
            m_DispatcherService = DispatcherService;
            m_GasKitNavigation = GasKitNavigation;

            // The basket is fixed from the screen when the view model is built.
            Basket = Screen.Basket; 

            CustomerName = EditorFactory.Create(m_CustomerName, SetCustomerName, "SetCustomerName").Build();
            CustomerInn = EditorFactory.Create(m_CustomerInn, SetCustomerInn, "SetCustomerInn").Build();

            RegisterCommand(SubmitParams = CommandFactory.CreateAsyncCommand(GetSubmitParamsData, OnSubmitParamsExecute, "SubmitCustomerOfdParams")
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.Basket_SetCustomerOfdParams, Result))
                .Build());
            RegisterCommand(CancelParams = CommandFactory.CreateCommand(OnCancelParamsExecute, "CancelCustomerOfdParams").Build());

            // Initial editor values come from the basket after the commands exist; the setters
            // below never touch the basket.
            m_CustomerName.Value = Basket.CustomerName.Value;
            m_CustomerInn.Value = Basket.CustomerInn.Value;
        }

        public IBasket Basket { get; private set; }

        public IValueEditor<string> CustomerName { get; private set; }
        public IValueEditor<string> CustomerInn { get; private set; }

        public ICommand SubmitParams { get; private set; }
        public ICommand CancelParams { get; private set; }

        private Result OnCancelParamsExecute()
        {
            return m_GasKitNavigation.HideModal();
        }

        private Result SetCustomerName(string Arg)
        {
            m_CustomerName.Value = Arg;
            return Result.Ok;
        }

        private Result SetCustomerInn(string Arg)
        {
            m_CustomerInn.Value = Arg;
            return Result.Ok;
        }

        private Result OnSubmitParamsExecute(CustomerOfdParamsSubmitData Arg)
        {
            // A default struct carries a null Basket; that case returns UnknownError and leaves
            // the modal open.
            var basket = Arg.Basket;
            if (basket == null)
            {
                return Result.UnknownError;
            }

            var customerName = Arg.CustomerName;
            var customerInn = Arg.CustomerInn;
            var result = basket.SetCustomerOfdParams(customerName, customerInn);
            
            // The modal is closed through the dispatcher because this runs as the body of an async
            // command. It is closed whatever result SetCustomerOfdParams returned, and that result
            // is still passed back for the status message.
            m_DispatcherService.BeginInvoke(() => { m_GasKitNavigation.HideModal(); });
            return result;
        }

        private CustomerOfdParamsSubmitData GetSubmitParamsData()
        {
            return new CustomerOfdParamsSubmitData(Basket, m_CustomerName.Value, m_CustomerInn.Value);
        }
    }
}
