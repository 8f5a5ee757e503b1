/*
 * View model for a modal screen that lists sourcer templates and lets the user add, edit, remove
 * and apply them, open their storage directory, or close the screen. The template manager, its
 * storage and the log view manager are all taken once, at construction, from the screen's
 * LogViewerInstance.LogViewManager. SourcersTemplates is a flat copy of every group's templates in
 * group order, rebuilt by CollectTemplatesFromGroups at construction and after each removal;
 * changes made elsewhere do not show until it is rebuilt. Each command is built through the
 * command factory and registered, and each handler returns a Result.
 */
using GkLogViewTypesLib.Models.LogViewManager.SourcersTemplates;

namespace GkLogViewLib.ViewModels 
{
    using System.Collections.ObjectModel;
    using System.Diagnostics;

    using Catel;

    using CoreCli;
    using CoreCli.Log;

    using CoreCs.MethodExt;

    using GkLogViewLib.Screens;

    using GkLogViewTypesLib.Models.LogViewManager;
    using GkLogViewTypesLib.Models.LogViewManager.SourcersTemplates;

    using LibCsMvvm.Commands;
    using LibCsMvvm.ViewModels;

    using LibCsControls.Dialogs;

    public class SourcersTemplatesViewModel : UiElementViewModelBase
    {
        private readonly ISourcersTemplatesScreen m_SourcersTemplatesScreen;
        private readonly IGkLogViewNavigation m_GkLogViewNavigation;
        private readonly IShowMessageBox m_ShowMessageBox;
        private readonly ISourcersTemplatesManager m_SourcersTemplatesManager;
        private readonly ILogViewManager m_LogViewManager;
        private readonly ISourcersTemplatesStorage m_SourcersTemplatesStorage;

        public SourcersTemplatesViewModel(
            ISourcersTemplatesScreen SourcersTemplatesScreen,
            IGkLogViewNavigation GkLogViewNavigation,
            IShowMessageBox ShowMessageBox,
            ICommandFactory CommandFactory,
            ILog Log)
        {
            // Only these two arguments are checked: the screen is dereferenced right below, and
            // the factory is needed to build every command.
            Argument.IsNotNull(() => CommandFactory);
            Argument.IsNotNull(() => SourcersTemplatesScreen);

            m_SourcersTemplatesScreen = SourcersTemplatesScreen;
            m_GkLogViewNavigation = GkLogViewNavigation;
            m_ShowMessageBox = ShowMessageBox;

            m_SourcersTemplatesManager = m_SourcersTemplatesScreen.LogViewerInstance.LogViewManager.SourcersTemplates;
            m_SourcersTemplatesStorage = m_SourcersTemplatesScreen.LogViewerInstance.LogViewManager.SourcersTemplatesStorage;
            m_LogViewManager = m_SourcersTemplatesScreen.LogViewerInstance.LogViewManager;

            SourcersTemplates = new ObservableCollection<ISourcersTemplate>();

            CollectTemplatesFromGroups();

            RegisterCommand(AddTemplate = CommandFactory.CreateCommand(OnAddTemplateExecute, "AddTemplate").Build());
            RegisterCommand(RemoveTemplate = CommandFactory.CreateCommand<ISourcersTemplate>(OnRemoveTemplateExecute, "RemoveTemplate").Build());
            RegisterCommand(EditTemplate = CommandFactory.CreateCommand<ISourcersTemplate>(OnEditTemplateExecute, "EditTemplate").Build());
            RegisterCommand(ApplyTemplate = CommandFactory.CreateCommand<ISourcersTemplate>(OnApplyTemplateExecute, "ApplyTemplate").Build());

            RegisterCommand(OpenTemplatesDirectory = CommandFactory.CreateCommand(OnOpenTemplatesDirectoryExecute, "OpenTemplatesDirectory").Build());
            RegisterCommand(Back = CommandFactory.CreateCommand(OnBackExecute, "Back").Build());
        }

        public ObservableCollection<ISourcersTemplate> SourcersTemplates { get; private set; }

        public ICommand AddTemplate { get; private set; }

        private Result OnAddTemplateExecute()
        {
            // The new template goes into the default group and the editor opens on it; this
            // handler neither rebuilds the list nor saves anything.
            var newTemplate = m_SourcersTemplatesManager.DefaultGroup.AddTemplate();
            return m_GkLogViewNavigation.SourcerTemplateEditor(newTemplate);
        }

        public ICommand<ISourcersTemplate> RemoveTemplate { get; private set; }

        private Result OnRemoveTemplateExecute(ISourcersTemplate SourcersTemplate)
        {
            // The user must confirm; on refusal nothing changes, and the handler still returns Ok.
            bool isAccept = m_ShowMessageBox.ShowDialog($"Удалить шаблон '{SourcersTemplate.Name.Value}'");
            if (isAccept)
            {
                m_SourcersTemplatesManager.RemoveTemplate(SourcersTemplate);
                // All groups are saved after the removal, then the list is rebuilt so the removed
                // template disappears from it.
                m_SourcersTemplatesStorage.Save(m_SourcersTemplatesManager.Groups);

                CollectTemplatesFromGroups();
            }

            return ResCode.Ok;
        }

        public ICommand<ISourcersTemplate> EditTemplate { get; private set; }

        private Result OnEditTemplateExecute(ISourcersTemplate SourcersTemplate)
        {
            return m_GkLogViewNavigation.SourcerTemplateEditor(SourcersTemplate);
        }

        public ICommand<ISourcersTemplate> ApplyTemplate { get; private set; }

        private Result OnApplyTemplateExecute(ISourcersTemplate SourcersTemplate)
        {
            var result = m_LogViewManager.ApplySourcerTemplate(SourcersTemplate);
            // The value returned by ApplySourcerTemplate is shown to the user as the number of
            // sourcers changed.
            m_ShowMessageBox.ShowInfo($"Изменено сорсеров: {result}");

            return ResCode.Ok;
        }

        public ICommand OpenTemplatesDirectory { get; private set; }

        private Result OnOpenTemplatesDirectoryExecute()
        {
            // The directory path is passed straight to Process.Start to open it.
            Process.Start(m_SourcersTemplatesStorage.TemplatesDirectory);
            return ResCode.Ok;
        }

        public ICommand Back { get; private set; }

        private Result OnBackExecute()
        {
            m_GkLogViewNavigation.CloseModal();
            return ResCode.Ok;
        }

        private void CollectTemplatesFromGroups()
        {
            // Clearing first avoids duplicate entries when this runs again after a removal.
            SourcersTemplates.Clear();
            m_SourcersTemplatesManager.Groups.ForEach(Group => Group.Templates.ForEach(SourcersTemplates.Add));
        }
    }
}
