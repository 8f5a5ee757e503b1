/*
 * Backs the editor for the card-processing parameters of this payment mode. The processing URL and
 * SSL certificate are wrapped as asynchronous value editors that write through the parameter
 * object's setters. The fuel kind and department binding collections and the last check error are
 * read straight from the parameter object, and a ClearBindings command wipes both binding lists.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Catel;
using CoreCli;
using CoreCli.Log;
using CoreCs.Collections;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.PayMode.Params;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Configuration.PayMode.Params
{
    public class SolroZoCardsParamsViewModel : GkViewModelBase
    {
        private readonly ISolroZoCardsParams m_Params;
        private readonly ILog m_Log;

        public SolroZoCardsParamsViewModel(ISolroZoCardsParams Params, IValueEditorFactory ValueEditorFactory, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory, IGkCommandFactory GkCommandFactory, ILog Log)
        {
            Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
            Argument.IsNotNull("Params", Params);
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
            Argument.IsNotNull("Log", Log);
            m_Params = Params;
            m_Log = CreateLog(Log);
            ProcessingUrl = ValueEditorFactory.Create(m_Params.ProcessingUrl, param => m_Params.SetProcessingUrl(param), "SolroZoCards_SetProcessingUrl").Async().Build(); 
            SslCertificate = ValueEditorFactory.Create(m_Params.SslCertificate, param => m_Params.SetSslCertificate(param), "SolroZoCards_SetSslCertificate").Async().Build();
            // Each run takes a fresh ClearBindingsData carrying m_Params. The command is enabled
            // only while either binding list has entries, and it lists both collections as
            // dependencies. A forbidden run is routed to the
            // Configurator_ClearSolroZoCardsBindings event, and the result is reported as a
            // blocking-severity message for that same event.
            RegisterCommand(ClearBindings = GkCommandFactory.CreateAsyncCommand(() => new ClearBindingsData(m_Params), OnClearBindingsExecute, "ClearBindings")
                .CanExecute(OnClearBindingsCanExecute, (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.Configurator_ClearSolroZoCardsBindings),
                    Depends().On(FuelKindBindings).On(DepartmentBindings))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Configurator_ClearSolroZoCardsBindings, Result))
                .Build(), null);
        }

        public ObservableCollection<IFuelKindBinding> FuelKindBindings { get { return m_Params.FuelKindBindings; }}
        public ObservableCollection<IDepartmentBinding> DepartmentBindings { get { return m_Params.DepartmentBindings; }}
        public IValueEditor<string> ProcessingUrl { get; private set; }
        public IValueEditor<string> SslCertificate { get; private set; }
        public IValue<string> LastCheckError { get { return m_Params.LastCheckError; } }
        public ICommand ClearBindings { get; private set; }

        /// <summary>
        /// Carries the parameter object into the command's execute and can-execute handlers.
        /// </summary>
        private struct ClearBindingsData
        {
            public ClearBindingsData(ISolroZoCardsParams Params)
            {
                // A struct constructor must have the whole struct assigned before it may call the
                // auto-property setter, so the default value is assigned first.
                this = new ClearBindingsData();
                this.Params = Params;
            }

            public ISolroZoCardsParams Params { get; private set; }
        }

        private Result OnClearBindingsExecute(ClearBindingsData Data)
        {
            return Data.Params.ClearSolroZoCardsBindings();
        }

        /// <summary>
        /// For example, no fuel kind bindings and one department binding gives Ok, while both lists
        /// empty gives CommandIsDisabled.
        /// </summary>
        private Result OnClearBindingsCanExecute(ClearBindingsData Data)
        {
            return ((Data.Params.FuelKindBindings.Any() || Data.Params.DepartmentBindings.Any()) ? ButtonResCode.Ok : ButtonResCode.CommandIsDisabled);
        }

    }
}
