/*
 * Base view model for editing a document through a data grid. During construction it checks
 * whether the current user holds the rehold permission and whether the document belongs to someone
 * else while still open to editing; if both hold, it asks the user whether to take the document
 * over, and runs the ownership change through a status-reporting executor. A derived class
 * supplies the permission kind and receives the grid through SetEditorGrid. SetDocumentEditorGrid
 * keeps the grid's IsEditingChanged event wired to a handler that plays a sound and routes editing
 * start and stop to the virtual hooks. On close, pending edits are committed, the handler is
 * detached, and an unmodified document is discarded in the background.
 */
using System.Collections;
using System.Collections.Generic;
using Catel;
using VelveTo.AccessManager;
using VelveTo.Configurator;
using Infralution.Localization.Wpf;
using LibCsControls;
using LibCsMvvm;
using LibCsMvvm.Commands;
using LibCsMvvm.ViewModels;
using ObraLix.Models.Common;
using ObraLix.Models.TheChief;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.Services.SoundEffectService;
using ObraLix.ViewModels.Helpers;
using CoreCli;
using CoreCs;
using CoreCs.Tasks.Executor;
using CoreCli.Log;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using IEnumerable = System.Collections.IEnumerable;

namespace ObraLix.ViewModels.Pos.Common
{
    /// <summary>
    /// Редактор документа.
    /// </summary>
    /// <typeparam name="TItem"></typeparam>
    public abstract class DocumentEditorViewModel<TItem> : GkViewModelBase where TItem : class
    {
        #region private members
        ///<summary>
        /// Асинхронное снятие документа с обработки.
        ///</summary>
        private IExecutor<IDocument, CoreCli.Result> m_DiscardDocumentExecutor;

        /// <summary>
        /// Runs TakeDocumentProc on the document, and its result is reported as a Blocking message
        /// under GkEvents.TakeDocument.
        /// </summary>
        private readonly IExecutor<IDocument, CoreCli.Result> m_TakeDocumentExecutor;

        private readonly ILog m_Log;

        private readonly IDocument m_Document;

        private readonly IUserRightsManager m_UserRightsManager;

        private readonly IMessageService m_MessageService;

        private readonly ISoundEffectService m_SoundEffectService;
        #endregion

        #region .ctor

        /// <summary>
        /// Every dependency is checked before any field is set. Init runs last because
        /// CheckDocumentOwner needs the fields and executors assigned here. It can also show a
        /// dialog before the constructor returns.
        /// </summary>
        protected DocumentEditorViewModel(IDocument Document, IUserRightsManager UserRightsManager, IExecutorWithStatusFactory ExecutorWithStatusFactory, IMessageService MessageService, ISoundEffectService SoundEffectService, ILog Log)
        {
            Argument.IsNotNull(() => Log);
            Argument.IsNotNull(() => Document);
            Argument.IsNotNull(() => UserRightsManager);
            Argument.IsNotNull(() => ExecutorWithStatusFactory);
            Argument.IsNotNull(() => MessageService);
            Argument.IsNotNull(() => SoundEffectService);

            m_Log = CreateLog(Log);


            m_Document = Document;
            m_UserRightsManager = UserRightsManager;
            m_MessageService = MessageService;
            m_SoundEffectService = SoundEffectService;

            m_TakeDocumentExecutor = ExecutorWithStatusFactory.Create<IDocument>(TakeDocumentProc, Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.TakeDocument, Result), "TakeDocument");

            // Background severity with IsShowStatus = false, so the discard that runs on close
            // reports its result without showing a status.
            m_DiscardDocumentExecutor = ExecutorWithStatusFactory.Create<IDocument>(DiscardDocumentProc, Result => new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.Documents_Common_DiscardDocument, Result)
            { IsShowStatus = false },
            "DiscardDocumentOnExit");

            Init();
        }
        #endregion

        #region properties
        /// <summary>
        /// Команда подтверждения внесенных изменений в документ.
        /// </summary>
        /// <value>The apply changes.</value>
        public ICommand ApplyChanges { get; protected set; }

        /// <summary>
        /// Команда выхода из редактора документа без сохранения внесенных изменений.
        /// </summary>
        /// <value>The cancel changes.</value>
        public ICommand CancelChanges { get; protected set; }

        #endregion

        #region private methods
        /// <summary>
        /// A null argument yields Result.InvalidDocument instead of calling into the document;
        /// TakeDocumentProc below follows the same rule.
        /// </summary>
        private CoreCli.Result DiscardDocumentProc(IDocument Arg)
        {
            if (Arg == null)
            {
                return Result.InvalidDocument;
            }

            return Arg.DiscardDocument();
        }

        private CoreCli.Result TakeDocumentProc(IDocument Doc)
        {
            if (Doc == null)
            {
                return Result.InvalidDocument;
            }

            return Doc.ChangeDocumentOwner();
        }

        /// <summary>
        /// The commit runs while the handler is still attached, so any editing-state change it
        /// reports still reaches ClearEditors and the hooks before the handler is detached.
        /// </summary>
        protected override void OnClosed(bool? Result)
        {
            if (DocumentEditorGrid != null)
            {
                DocumentEditorGrid.CommitEditing();
                DocumentEditorGrid.IsEditingChanged -= DocumentEditorGridOnIsEditingChanged;
            }

            // Only a document without modified data is discarded; a modified one is left to its
            // owner, and base.OnClosed runs in either case.
            if (!m_Document.IsStatusAnyDataModifyed.GetVal())
            {
                m_DiscardDocumentExecutor.Run(m_Document);
            }

            base.OnClosed(Result);
        }

        /// <summary>
        /// Начальный инит.
        /// </summary>
        private void Init()
        {
            CheckDocumentOwner();
        }

        /// <summary>
        /// Проверить документа на принадлежность текущему пользователю.
        /// Если документ не принадлежит текущему пользователю - выводится сообщение, предлагающее принадлежность себе.
        /// </summary>
        private void CheckDocumentOwner()
        {
            // Without the rehold permission, whether it is missing or denied, no question is ever
            // asked.
            IUserPermission documentReholdPermission = m_UserRightsManager.HasPermission(GetDocumentReholdPermissionKind());
            if (documentReholdPermission == null || !documentReholdPermission.HasAccess.GetVal())
            {
                return;
            }

            if (m_Document.IsDocumentMine.GetVal())
            {
                return;
            }

            // An activated document is offered only when editing after activation is allowed and
            // editing has already begun; for example, an activated document with IsEditingBegun
            // false returns here without a dialog.
            if (m_Document.IsActivated.GetVal())
            {
                if (!m_Document.IsEditAvailableAfterActivate.GetVal() || !m_Document.IsEditingBegun.GetVal())
                {
                    return;
                }
            }

            // A document waiting for delayed activation is never offered for take-over.
            if (m_Document.IsWaitingDelayActivation.GetVal())
            {
                return;
            }

            // Предлагаем пользователю принадлежность документа.
            if (m_MessageService.ShowDialog(ResourceEnumConverter.ConvertToString(GkEvents.TakeDocumentQuestion), FocusElement.Yes))
            {
                // Reached only when the dialog returns true; the dialog focuses Yes by default.
                TakeMeDocument();
            }
        }

        /// <summary>
        /// Принадлежать документ текущему пользователю.
        /// </summary>
        protected void TakeMeDocument()
        {
            // Protected so a derived editor can start the take-over itself, without the question
            // that CheckDocumentOwner asks.
            m_TakeDocumentExecutor.Run(m_Document);
        }

        /// <summary>
        /// Перейти в статус редактирования грида.
        /// </summary>
        protected Result OnStartEditingExecute()
        {
            // Works as a toggle: a grid that is already editing commits its edit, and an idle grid
            // starts editing. Result.Invalid means no grid has been set yet.
            if (DocumentEditorGrid == null)
            {
                return Result.Invalid;
            }

            if (DocumentEditorGrid.IsEditing)
            {
                DocumentEditorGrid.CommitEditing();
            }
            else
            {
                DocumentEditorGrid.StartEditing();
            }

            return Result.Well;
        }

        /// <summary>
        /// Отменить редактирование.
        /// </summary>
        protected Result OnStopEditingExecute()
        {
            // Returns Result.Invalid without a grid. When the grid is not editing, nothing is
            // cancelled and Result.Well is still returned.
            if (DocumentEditorGrid == null)
            {
                return Result.Invalid;
            }

            if (DocumentEditorGrid.IsEditing)
            {
                DocumentEditorGrid.CancelEditing();
            }

            return Result.Well;
        }

        /// <summary>
        /// Установить грид редактора документа.
        /// </summary>
        /// <param name="DocumentEditorGrid"></param>
        public void SetDocumentEditorGrid(IGkDataGrid<TItem> DocumentEditorGrid)
        {
            // A null grid is ignored, and any previously set grid stays attached.
            if (DocumentEditorGrid == null)
            {
                return;
            }

            // Detaching from the old grid stops a replaced grid from calling the hooks. Passing
            // the same grid twice still leaves one subscription.
            if (this.DocumentEditorGrid != null)
            {
                this.DocumentEditorGrid.IsEditingChanged -= DocumentEditorGridOnIsEditingChanged;
            }

            this.DocumentEditorGrid = DocumentEditorGrid;
            this.DocumentEditorGrid.IsEditingChanged += DocumentEditorGridOnIsEditingChanged;

            // The derived class receives the grid only after the editing handler is attached.
            SetEditorGrid(DocumentEditorGrid);
        }

        /// <summary>
        /// On start, the sound plays first; a null item then returns early, so neither
        /// UpdateEditors nor HandleEditorGridIsEditingChanged runs for it. On stop, ClearEditors
        /// runs and then the hook.
        /// </summary>
        private void DocumentEditorGridOnIsEditingChanged(object Sender, GkDataGridIsEditingArgs<TItem> DataGridIsEditingArgs)
        {
            if (DataGridIsEditingArgs.IsEditing)
            {
                m_SoundEffectService.PlaySoundEffect(TSoundEffects.SEDataEditing);

                TItem item = DataGridIsEditingArgs.Item;
                if (item == null)
                {
                    return;
                }

                UpdateEditors(DataGridIsEditingArgs.ColumnIndex, item);
            }
            else
            {
                ClearEditors();
            }

            HandleEditorGridIsEditingChanged(DataGridIsEditingArgs);
        }

        /// <summary>
        /// Произошла смена состояния editor-a для <see cref="DocumentEditorGrid"/>.
        /// </summary>
        /// <param name="ColumnIndex">Номер столбца активного editor-a.</param>
        /// <param name="GridItem">Элемент, к-й относится активный editor.</param>
        protected virtual void UpdateEditors(int ColumnIndex, TItem GridItem)
        {
        }

        protected virtual void ClearEditors()
        {
        }

        protected virtual void HandleEditorGridIsEditingChanged(GkDataGridIsEditingArgs<TItem> DataGridIsEditingArgs)
        {
        }

        /// <summary>
        /// Private, so derived classes get the grid only through SetEditorGrid and act on it
        /// through the editing commands above.
        /// </summary>
        private IGkDataGrid<TItem> DocumentEditorGrid { get; set; }

        /// <summary>
        /// Called from the base constructor through CheckDocumentOwner, before any derived
        /// constructor body runs, so an override must not depend on state set there.
        /// </summary>
        protected abstract TAccessPermissions GetDocumentReholdPermissionKind();

        protected abstract void SetEditorGrid(IGkDataGrid<TItem> DocumentEditorGrid);
        #endregion
    }
}
