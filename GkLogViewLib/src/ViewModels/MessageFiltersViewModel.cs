/*
 * Builds the list of message text filter rows shown to the user from the log view manager's filter
 * settings. The manager is both the source of the filters and the target of each row's commands.
 * Any change to the settings' filter collection clears the list and rebuilds one
 * MessageTextFilterContext per filter. Rows and their pattern error text are therefore recreated,
 * not updated.
 */
using System;
using System.Collections.ObjectModel;
using CoreCli;
using CoreCli.Log;
using CoreCs.Values.common.ValueEditor;
using GkLogViewTypesLib.Models.LogViewManager;
using LibCsMvvm.Commands;
using LibCsMvvm.ViewModels;

namespace GkLogViewLib.ViewModels
{
    public class MessageFiltersViewModel : ViewModelBase
    {
        private readonly IValueEditorFactory m_EditorFactory;
        private readonly ICommandFactory m_CommandFactory;
        private readonly ILogFilterSettings m_LogFilterSettings;
        private ILogViewManager m_LogViewManager;
        //////////////////////////////////////////////////////////////////////////
        //  Конструктор
        //////////////////////////////////////////////////////////////////////////
        public MessageFiltersViewModel(ILogViewerInstance LogViewerInstance,
            IValueEditorFactory EditorFactory,
            ICommandFactory CommandFactory, ILog Log)
        {
            m_EditorFactory = EditorFactory;
            m_CommandFactory = CommandFactory;
            m_LogViewManager = LogViewerInstance.LogViewManager;
            // Same object as m_LogViewManager, reached through its filter-settings interface.
            m_LogFilterSettings = LogViewerInstance.LogViewManager;
            MessageTextFilters = new ObservableCollection<MessageTextFilterContext>();
            m_LogFilterSettings.MessageTextFilters.CollectionChanged += MessageTextFiltersOnCollectionChanged;
            // Fills the list once with the filters present at construction; later changes arrive
            // through the handler above.
            RefreshFiltersList();
        }
        public ObservableCollection<MessageTextFilterContext> MessageTextFilters { get; private set; }

        private void MessageTextFiltersOnCollectionChanged(Object Sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs NotifyCollectionChangedEventArgs)
        {
            RefreshFiltersList();
        }

        private void RefreshFiltersList()
        {
            // Clearing first makes the rebuilt list match the source's order and count, e.g.
            // removing the second of three filters leaves two new rows.
            MessageTextFilters.Clear();
            foreach (IMessageTextFilter Filter in m_LogFilterSettings.MessageTextFilters)
            {
                MessageTextFilters.Add(new MessageTextFilterContext(Filter, m_LogViewManager, m_EditorFactory, m_CommandFactory));
            }
        }
    }
}
