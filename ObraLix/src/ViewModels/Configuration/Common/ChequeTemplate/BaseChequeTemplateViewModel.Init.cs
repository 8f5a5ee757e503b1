namespace ObraLix.ViewModels.Configuration.Common.ChequeTemplate
{
    using CoreCli;

    using ObraLix.Services.GkStatus;

    using LibCsControls;

    public abstract partial class BaseChequeTemplateViewModel<TItem, TId, TTemplate>
    {
        /// <summary>
        /// Takes the template of the item, shows its text and preview, and builds the commands that
        /// edit it; a derived screen adds its own parts in AdditionInitChequeTemplate.
        /// </summary>
        private void InitChequeTemplate()
        {
            m_ChequeTemplate = GetChequeTemplate();
            TemplateCanEdit = m_ChequeTemplate.CanEdit;
            TemplateTextPreview = m_ChequeTemplate.TemplatePreview;

            m_SetTemplateFuncExecutor = m_AsyncExecutorFactory.Create<string>(m_ChequeTemplate.SetTemplate, "ChequeTemplate_SetTemplate");

            m_ChequeTemplate.TemplateUpdated += ChequeTemplateUpdated;
            UpdateTemplateText();
            UpdateFiscalRegCharactersWidth();

            RegisterCommand(AddToken = m_GkCommandFactory.CreateCommand<IEditableTextBox>(OnAddTokenExecute, "ChequeTemplate_AddToken")
                .Build());

            RegisterCommand(Preview = m_GkCommandFactory.CreateCommand(OnPreviewExecute, "ChequeTemplate_Preview")
                .CanExecute(OnPreviewCanExecute,
                    Res => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.Configurator_PreviewCheque),
                    Depends().On(TemplateCanEdit))
                .WithStatus(Res => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Configurator_PreviewCheque, Res))
                .Build());

            AdditionInitChequeTemplate();
        }
    }
}
