/*
 * Offers six asynchronous commands that remove goods from a goods description document: one
 * removes the currently selected item, and five remove goods left unused for a year, half a year,
 * three, two or one month. Each command is built through the command factory from three parts: a
 * data factory that yields a RemoveGoodsData with a fixed interval, the shared RemoveGoodsExecute,
 * and the shared CanRemoveExecute check. Each time the popup opens, the additional-command list is
 * cleared and refilled with one wrapper per command. If the goods manager is not ready at
 * construction, a ready handler is attached; once the manager is ready, the handler re-raises
 * can-execute on all six commands and detaches itself.
 */
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using CoreCs.Values.common.Value;
using Catel;
using Catel.Runtime.Serialization;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Manager;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods;
using ObraLix.ViewModels.Pos.AdditionalCommands;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Pos.AdditionalCommands;
using ObraLix.Services.GkStatus;


namespace ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Goods
{
    // Logs here is the log helper, not the namespace ObraLix.ViewModels.DBaseGoods.Office.Logs.
    using Logs = CoreCli.Log.Logs;

    public class RemoveGoodCreateCommandsViewModel : AdditionalCommandsViewModelBase
    {
        #region Data structures

        /// <summary>
        /// Carries the only input the shared execute and can-execute methods receive; UGIUndefined
        /// in UnusedInterval selects the remove-selected-item path, and any other value selects
        /// removal of unused goods for that interval.
        /// </summary>
        private struct RemoveGoodsData
        {
            public RemoveGoodsData(TUnusedGoodsInterval UnusedInterval)
                : this()
            {
                this.UnusedInterval = UnusedInterval;
            }

            /// <summary>
            /// Set only by the constructor above, because the setter is private.
            /// </summary>
            public TUnusedGoodsInterval UnusedInterval { get; private set; }
        }

        #endregion


        #region Private vars

        /// <summary>
        /// Kept because InitCreateCommands builds new wrappers with this factory on every popup
        /// open, long after the constructor has finished.
        /// </summary>
        private readonly IGkCommandFactory m_GkCommandFactory;
        private readonly IDBaseGoodsManager m_DBaseGoodsManager;

        private readonly ILog m_Log;

        #endregion


        #region Constructors

        public RemoveGoodCreateCommandsViewModel(IGkCommandFactory GkCommandFactory, IDBaseGoodsManager DBaseGoodsManager, ILog Log)
            : base(GkCommandFactory, Log)
        {
            Argument.IsNotNull(() => GkCommandFactory);
            Argument.IsNotNull(() => DBaseGoodsManager);
            Argument.IsNotNull(() => Log);

            // The stored log is whatever CreateLog returns for the passed log, so traces in this
            // class go through that instance.
            m_Log = CreateLog(Log);

            m_GkCommandFactory = GkCommandFactory;

            m_DBaseGoodsManager = DBaseGoodsManager;
            // The handler is attached only while the manager is not ready; when ready is already
            // true, there is no later readiness change to react to.
            if (!m_DBaseGoodsManager.AreManagersReady)
            {
                m_DBaseGoodsManager.ManagersReadyChanged += DBaseGoodsManagerOnManagersReadyChanged;
            }

            // The command list is rebuilt on each open rather than once here, so every open starts
            // from a fresh set of wrappers.
            PopupOpened += OnPopupOpened;

            // RemoveCurrent uses the UGIUndefined data, so it acts on the selected item. A failed
            // CanRemoveExecute is passed to OnForbiddenCommandExecuteWithoutParam with the
            // RemoveItem event, and the status is reported as a Blocking message with the same
            // event.
            RegisterCommand(RemoveCurrent = GkCommandFactory.CreateAsyncCommand<RemoveGoodsData>(RemoveCurrentDataFactory, RemoveGoodsExecute, "RemoveCurrent")
                .CanExecute(CanRemoveExecute, (O, Result) => OnForbiddenCommandExecuteWithoutParam(
                    Result,
                    GkEvents.Documents_Goods_Catalogs_RemoveItem))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Documents_Goods_Catalogs_RemoveItem, Result))
                .Build());

            // Same setup as RemoveCurrent; only the data factory (UGIYear) and the command name
            // differ.
            RegisterCommand(RemoveUnusedYear = GkCommandFactory.CreateAsyncCommand<RemoveGoodsData>(RemoveUnusedYearDataFactory, RemoveGoodsExecute, "RemoveUnusedYear")
                .CanExecute(CanRemoveExecute, (O, Result) => OnForbiddenCommandExecuteWithoutParam(
                    Result,
                    GkEvents.Documents_Goods_Catalogs_RemoveItem))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Documents_Goods_Catalogs_RemoveItem, Result))
                .Build());

            // Same setup again, with UGIHalfYear data.
            RegisterCommand(RemoveUnusedHalfYear = GkCommandFactory.CreateAsyncCommand<RemoveGoodsData>(RemoveUnusedHalfYearDataFactory, RemoveGoodsExecute, "RemoveUnusedHalfYear")
                .CanExecute(CanRemoveExecute, (O, Result) => OnForbiddenCommandExecuteWithoutParam(
                    Result,
                    GkEvents.Documents_Goods_Catalogs_RemoveItem))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Documents_Goods_Catalogs_RemoveItem, Result))
                .Build());

            // Same setup again, with UGIThreeMonths data.
            RegisterCommand(RemoveUnusedThreeMonths = GkCommandFactory.CreateAsyncCommand<RemoveGoodsData>(RemoveUnusedThreeMonthsDataFactory, RemoveGoodsExecute, "RemoveUnusedThreeMonths")
                .CanExecute(CanRemoveExecute, (O, Result) => OnForbiddenCommandExecuteWithoutParam(
                    Result,
                    GkEvents.Documents_Goods_Catalogs_RemoveItem))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Documents_Goods_Catalogs_RemoveItem, Result))
                .Build());

            // Same setup again, with UGITwoMonths data.
            RegisterCommand(RemoveUnusedTwoMonths = GkCommandFactory.CreateAsyncCommand<RemoveGoodsData>(RemoveUnusedTwoMonthsDataFactory, RemoveGoodsExecute, "RemoveUnusedTwoMonths")
                .CanExecute(CanRemoveExecute, (O, Result) => OnForbiddenCommandExecuteWithoutParam(
                    Result,
                    GkEvents.Documents_Goods_Catalogs_RemoveItem))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Documents_Goods_Catalogs_RemoveItem, Result))
                .Build());

            // Same setup again, with UGIOneMonth data.
            RegisterCommand(RemoveUnusedOneMonth = GkCommandFactory.CreateAsyncCommand<RemoveGoodsData>(RemoveUnusedOneMonthDataFactory, RemoveGoodsExecute, "RemoveUnusedOneMonth")
                .CanExecute(CanRemoveExecute, (O, Result) => OnForbiddenCommandExecuteWithoutParam(
                    Result,
                    GkEvents.Documents_Goods_Catalogs_RemoveItem))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Documents_Goods_Catalogs_RemoveItem, Result))
                .Build());
        }

        #endregion


        #region Commands

        /// <summary>
        /// Assigned inside the RegisterCommand call in the constructor and bound to the
        /// RemoveUnusedUndefined-free path; the private setter stops other classes replacing the
        /// command.
        /// </summary>
        public LibCsMvvm.Commands.ICommand RemoveCurrent { get; private set; }
        
        public LibCsMvvm.Commands.ICommand RemoveUnusedYear { get; private set; }
        
        public LibCsMvvm.Commands.ICommand RemoveUnusedHalfYear { get; private set; }
        
        public LibCsMvvm.Commands.ICommand RemoveUnusedThreeMonths { get; private set; }
        
        public LibCsMvvm.Commands.ICommand RemoveUnusedTwoMonths { get; private set; }
        
        public LibCsMvvm.Commands.ICommand RemoveUnusedOneMonth { get; private set; }
        
        #endregion


        #region Overrides
        
        /// <summary>
        /// Rebuilds the command list each time the popup opens and then moves the current wrapper.
        /// </summary>
        private void OnPopupOpened(object Sender, EventArgs E)
        {
            Logs.Trace(m_Log, "OnPopupOpened() - id:{0}, IsClosed:{1}", UniqueIdentifier, IsClosed);

            // Clearing first keeps repeated opens from stacking a second set of six wrappers onto
            // the list.
            AdditionalCommands.Clear();
            InitCreateCommands();
            // The new current wrapper is whatever AdditionalCommands.Next returns for the previous
            // one, looked up against the freshly rebuilt list.
            CurrentCommandWrapper = AdditionalCommands.Next(CurrentCommandWrapper);
        }

        protected override void OnPopupClosed()
        {
            Logs.Trace(m_Log, "OnPopupClosed() - {0}", UniqueIdentifier);

            base.OnPopupClosed();
        }

        /// <summary>
        /// Detaches the ready handler, which is still attached only if the manager never became
        /// ready while this view model was open.
        /// </summary>
        protected override void OnClosing()
        {
            m_DBaseGoodsManager.ManagersReadyChanged -= DBaseGoodsManagerOnManagersReadyChanged;

            base.OnClosing();
        }
        
        #endregion


        #region Private members

        /// <summary>
        /// Adds the wrappers in a fixed order: the selected-item removal first, then the unused
        /// intervals from longest to shortest.
        /// </summary>
        private void InitCreateCommands()
        {
            // Each wrapper is paired with the interval and the command that interval belongs to,
            // so the two must be kept in step when one of them is changed.
            RemoveGoodCreateCommand removeGoodCurrentCreateCommand = new RemoveGoodCreateCommand(
                TUnusedGoodsInterval.UGIUndefined, RemoveCurrent, m_GkCommandFactory, "DoCreateRemoveCurrentCommand");
            AddAdditionalCommandWrapper(removeGoodCurrentCreateCommand);

            RemoveGoodCreateCommand removeGoodUnUsedYearCreateCommand = new RemoveGoodCreateCommand(
                TUnusedGoodsInterval.UGIYear, RemoveUnusedYear, m_GkCommandFactory, "DoCreateRemoveUnusedYearCommand");
            AddAdditionalCommandWrapper(removeGoodUnUsedYearCreateCommand);

            RemoveGoodCreateCommand removeGoodUnUsedHalfYearCreateCommand = new RemoveGoodCreateCommand(
                TUnusedGoodsInterval.UGIHalfYear, RemoveUnusedHalfYear, m_GkCommandFactory, "DoCreateRemoveUnusedHalfYearCommand");
            AddAdditionalCommandWrapper(removeGoodUnUsedHalfYearCreateCommand);

            RemoveGoodCreateCommand removeGoodUnUsedThreeMonthsCreateCommand = new RemoveGoodCreateCommand(
                TUnusedGoodsInterval.UGIThreeMonths, RemoveUnusedThreeMonths, m_GkCommandFactory, "DoCreateRemoveUnusedThreeMonthsCommand");
            AddAdditionalCommandWrapper(removeGoodUnUsedThreeMonthsCreateCommand);

            RemoveGoodCreateCommand removeGoodUnUsedTwoMonthsCreateCommand = new RemoveGoodCreateCommand(
                TUnusedGoodsInterval.UGITwoMonths, RemoveUnusedTwoMonths, m_GkCommandFactory, "DoCreateRemoveUnusedTwoMonthsCommand");
            AddAdditionalCommandWrapper(removeGoodUnUsedTwoMonthsCreateCommand);

            RemoveGoodCreateCommand removeGoodUnUsedOneMonthCreateCommand = new RemoveGoodCreateCommand(
                TUnusedGoodsInterval.UGIOneMonth, RemoveUnusedOneMonth, m_GkCommandFactory, "DoCreateRemoveUnusedOneMonthCommand");
            AddAdditionalCommandWrapper(removeGoodUnUsedOneMonthCreateCommand);
        }

        /// <summary>
        /// Data factories return a fixed interval. For example, RemoveUnusedYear always carries
        /// UGIYear into both CanRemoveExecute and RemoveGoodsExecute.
        /// </summary>
        private RemoveGoodsData RemoveCurrentDataFactory()
        {
            return new RemoveGoodsData(TUnusedGoodsInterval.UGIUndefined);
        }

        private RemoveGoodsData RemoveUnusedYearDataFactory()
        {
            return new RemoveGoodsData(TUnusedGoodsInterval.UGIYear);
        }

        private RemoveGoodsData RemoveUnusedHalfYearDataFactory()
        {
            return new RemoveGoodsData(TUnusedGoodsInterval.UGIHalfYear);
        }

        private RemoveGoodsData RemoveUnusedThreeMonthsDataFactory()
        {
            return new RemoveGoodsData(TUnusedGoodsInterval.UGIThreeMonths);
        }

        private RemoveGoodsData RemoveUnusedTwoMonthsDataFactory()
        {
            return new RemoveGoodsData(TUnusedGoodsInterval.UGITwoMonths);
        }

        private RemoveGoodsData RemoveUnusedOneMonthDataFactory()
        {
            return new RemoveGoodsData(TUnusedGoodsInterval.UGIOneMonth);
        }

        /// <summary>
        /// Looks up the document view model again on each run by walking the manager chain. The
        /// as-cast yields null for any other view model type, and that case returns
        /// DescriptionDocumentInvalid.
        /// </summary>
        private Result RemoveGoodsExecute(RemoveGoodsData Data)
        {
            GoodsDescriptionDocumentViewModel goodsDescriptionDocument = m_DBaseGoodsManager.OfficeGoodsManager.
                CatalogsManager.GoodManager.DocumentViewModel as GoodsDescriptionDocumentViewModel;
            
            if (Equals(goodsDescriptionDocument, null))
            {
                return Result.FromCode(StatusCodes_KitCommon.Msg_Office_DescriptionDocumentInvalid);
            }

            // For UGIUndefined, the selected item is removed by its Id. Every other interval is
            // passed unchanged to RemoveUnusedGoods, and the document's Result is returned as is.
            if (Data.UnusedInterval == TUnusedGoodsInterval.UGIUndefined)
            {
                // Guards against a null selection at the moment of execution, independently of the
                // earlier can-execute result.
                if (ReferenceEquals(goodsDescriptionDocument.SelectedGoods, null))
                {
                    return Result.FromCode(StatusCodes_KitCommon.Msg_Office_DescriptionDocumentInvalid);
                }

                return goodsDescriptionDocument.GoodDescriptionDocument.RemoveItem(goodsDescriptionDocument.SelectedGoods.Id);
            }
            else
            {
                return goodsDescriptionDocument.GoodDescriptionDocument.RemoveUnusedGoods(Data.UnusedInterval);
            }
        }

        /// <summary>
        /// Runs the checks in order and returns the code of the first one that fails. For example,
        /// with the manager ready, the document present and edit permission granted but editing not
        /// begun, the result is Document_IsNotEdited, and the ownership check is never reached.
        /// </summary>
        private Result CanRemoveExecute(RemoveGoodsData Data)
        {
            // Readiness is tested before the manager chain is walked below.
            if (!m_DBaseGoodsManager.AreManagersReady)
            {
                return Result.FromCode(StatusCodes_KitCommon.DBaseGoodManagerNotFoundStatus);
            }

            GoodsDescriptionDocumentViewModel descriptionDocument = m_DBaseGoodsManager.OfficeGoodsManager.CatalogsManager.GoodManager.DocumentViewModel as GoodsDescriptionDocumentViewModel;
            // As in RemoveGoodsExecute, a view model of another type counts as a missing document.
            if (Equals(descriptionDocument, null))
            {
                return Result.FromCode(StatusCodes_KitCommon.Msg_Office_DescriptionDocumentInvalid);
            }
            if (ReferenceEquals(descriptionDocument.GoodDescriptionDocument, null))
            {
                return Result.FromCode(StatusCodes_KitCommon.Msg_Office_DescriptionDocumentInvalid);
            }
            // Permission is checked before editing state, so a user without access gets
            // NoEditPermission even when editing has not begun.
            if (!descriptionDocument.EditPermissionHasAccess.Value)
            {
                return Result.FromCode(StatusCodes_KitCommon.NoEditPermission);
            }
            if (!descriptionDocument.GoodDescriptionDocument.IsEditingBegun.GetVal())
            {
                return Result.FromCode(StatusCodes_KitCommon.Document_IsNotEdited);
            }
            // Editing must have begun and the document must belong to this client; either failure
            // blocks all six commands alike.
            if (!descriptionDocument.GoodDescriptionDocument.IsDocumentMine.GetVal())
            {
                return Result.FromCode(StatusCodes_KitCommon.Msg_Office_DescriptionDocumentCantBeEdited);
            }
            // Item-level checks apply only to RemoveCurrent; the interval commands succeed once
            // the document-level checks above pass.
            if (Data.UnusedInterval == TUnusedGoodsInterval.UGIUndefined)
            {
                if (Equals(descriptionDocument.SelectedGoods, null))
                {
                    return Result.FromCode(StatusCodes_KitCommon.Msg_Office_DescriptionDocumentInvalid);
                }
                // A null IsRemoved value is treated as not removed because GetValueOrDefault
                // yields false.
                if (descriptionDocument.SelectedGoods.IsRemoved.Value.GetValueOrDefault())
                {
                    return Result.FromCode(StatusCodes_KitCommon.Msg_Office_DescriptionDocumentItemHasBeenRemoved);
                }
                if (!descriptionDocument.SelectedGoods.CanRemove.GetVal())
                {
                    return Result.FromCode(StatusCodes_KitCommon.Msg_DBaseGoods_GoodsCantBeRemoved);
                }
                // An item with an invalid Id is rejected here, because RemoveGoodsExecute passes
                // that Id straight to RemoveItem.
                if (!descriptionDocument.SelectedGoods.Id.IsValid)
                {
                    return Result.FromCode(StatusCodes_KitCommon.Msg_Office_DescriptionDocumentItemInvalid);
                }
            }

            return Result.SUCCESS;
        }

        /// <summary>
        /// Ignores notifications while the manager is still not ready. On the first ready
        /// notification, it detaches itself and raises can-execute on every command so that
        /// CanRemoveExecute is queried again.
        /// </summary>
        private void DBaseGoodsManagerOnManagersReadyChanged(object Sender, EventArgs Args)
        {
            if (m_DBaseGoodsManager.AreManagersReady)
            {
                m_DBaseGoodsManager.ManagersReadyChanged -= DBaseGoodsManagerOnManagersReadyChanged;

                RemoveCurrent.RaiseCanExecuteChanged();
                RemoveUnusedYear.RaiseCanExecuteChanged();
                RemoveUnusedHalfYear.RaiseCanExecuteChanged();
                RemoveUnusedThreeMonths.RaiseCanExecuteChanged();
                RemoveUnusedTwoMonths.RaiseCanExecuteChanged();
                RemoveUnusedOneMonth.RaiseCanExecuteChanged();
            }
        }
        
        #endregion
    }
}
