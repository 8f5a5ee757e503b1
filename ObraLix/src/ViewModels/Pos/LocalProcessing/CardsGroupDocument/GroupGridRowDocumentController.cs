/*
 * Builds an editable grid row for a card group inside a document. Each field is exposed through an
 * editor that writes changes back to the group and turns the write result into a status message.
 * Init must create the five field editors before CreateDataGridRow puts them into the row. It then
 * wraps each matching fuel price in a FuelPriceCell and each matching department goods price in a
 * DepartmentDiscountCell. Both kinds of cell receive the same factories and log.
 * RemoveFuelKindColumn drops a fuel column by its encoded key, and Dispose disposes every row
 * value that implements IDisposable.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CoreCli.Log;
using CoreCs.Dynamics;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Helpers.impl;

namespace ObraLix.ViewModels.Pos.LocalProcessing.CardsGroupDocument
{
    /// <summary>
    /// Контроллер для строки таблицы локальных групп карт на просмотр в группе документов
    /// </summary>
    public class GroupGridRowDocumentController : IDisposable
    {
        /// <summary>
        /// These column helpers use the same names as those in CardsGroupGridRowController.
        /// </summary>
        public static readonly LibCsControls.IdColumn<CoreCs.BaseTypes.CDepartment> DepartmentColumn =
            LibCsControls.IdColumn<CoreCs.BaseTypes.CDepartment>.Create(@"Departemnt");
        public static readonly LibCsControls.IdColumn<CoreCs.BaseTypes.CFuelKind>  FuelKindColumn =
            LibCsControls.IdColumn<CoreCs.BaseTypes.CFuelKind>.Create("FuelKind");

        private readonly IDocCardsGroup m_Group;
        private readonly IDepartmentList m_DepartmentList;
        private readonly IFuelKindsManager m_FuelKindsManager;
        /// <summary>
        /// The value factory builds the id, name and deny-flag editors, and the measurable factory
        /// builds the money editors. Both factories are also handed to every cell.
        /// </summary>
        private readonly IGkValueEditorFactory m_ValueEditorWithStatusFactory;
        private readonly IBackgroundMeasurableEditorWithStatusFactory m_MeasurableEditorWithStatusFactory;
        private readonly ILog m_Log;

        // ======================================================
        public GroupGridRowDocumentController
        (
            IDocCardsGroup Group,
            IFuelKindsManager FuelKindsManager,
            IDepartmentList DepartmentList,
            IGkValueEditorFactory ValueEditorWithStatusFactory,
            IBackgroundMeasurableEditorWithStatusFactory MeasurableEditorWithStatusFactory,
            ILog Log
        )
        {
            Catel.Argument.IsNotNull(@"Log", Log);

            // m_Log is the logger passed to every cell and used for the warning in
            // RemoveFuelKindColumn.
            m_Log = Log.DuplicateAdd(@"GroupGridRowDocumentController");

            Catel.Argument.IsNotNull(@"Group", Group);
            Catel.Argument.IsNotNull(@"FuelKindsManager", FuelKindsManager);
            Catel.Argument.IsNotNull(@"ValueEditorWithStatusFactory", ValueEditorWithStatusFactory);
            Catel.Argument.IsNotNull(@"MeasurableEditorWithStatusFactory", MeasurableEditorWithStatusFactory);

            m_Group = Group;
            m_FuelKindsManager = FuelKindsManager;
            m_ValueEditorWithStatusFactory = ValueEditorWithStatusFactory;
            m_MeasurableEditorWithStatusFactory = MeasurableEditorWithStatusFactory;
            m_DepartmentList = DepartmentList;
            // The text is taken once from the record Id with the invariant culture, so it does not
            // follow later changes.
            GroupIdString =
                m_Group.Id.GetValue()
                       .ToString(CultureInfo.InvariantCulture);

            Init();
        }

        // ------------------------------------------------------
        private void Init()
        {
            // The editor reads m_Group.GroupId and writes through SetGroupId. Each write result
            // becomes a Blocking message under LocalProcessingGroup_SetGroupId, and the Async and
            // WithFallBackSupport options are applied before Build.
            GroupId =
                       m_ValueEditorWithStatusFactory.Create
                            (m_Group.GroupId,
                             (Param) => m_Group.SetGroupId(Param),
                             @"DocCardsGroup_SetGroupId")
                                                     .WithStatus((Result) => new MessageData<GkEvents>(
                                                          SeverityLevels.Blocking,
                                                          GkEvents.LocalProcessingGroup_SetGroupId,
                                                          Result))
                                                     .Async()
                                                     .WithFallBackSupport()
                                                     .Build();

            // The name editor uses the same pattern and severity, but with its own setter and
            // event.
            GroupName =
                       m_ValueEditorWithStatusFactory.Create
                            (m_Group.GroupName,
                             (Param) => m_Group.SetGroupName(Param),
                             @"DocCardsGroup_SetGroupName")
                                                     .WithStatus((Result) => new MessageData<GkEvents>(
                                                          SeverityLevels.Blocking,
                                                          GkEvents.LocalProcessingGroup_SetGroupName,
                                                          Result))
                                                     .Async()
                                                     .WithFallBackSupport()
                                                     .Build();

            // The money editors come from the measurable factory, which takes the status mapping
            // as a plain argument. They report at Background severity instead of Blocking.
            Fund =
                m_MeasurableEditorWithStatusFactory.Create
                    (m_Group.Fund,
                     (Param) => m_Group.SetFund(Param),
                     (Result) => new MessageData<GkEvents>(
                         SeverityLevels.Background,
                         GkEvents.LocalProcessingGroup_SetFund,
                         Result),
                     "DocCardsGroup_SetFund",
                     true,
                     null);

            // Overdraft is built exactly like Fund, but with its own setter and event.
            Overdraft =
                       m_MeasurableEditorWithStatusFactory.Create
                            (m_Group.Overdraft,
                             (Param) => m_Group.SetOverdraft(Param),
                             (Result) => new MessageData<GkEvents>(
                                 SeverityLevels.Background,
                                 GkEvents.LocalProcessingGroup_SetOverdraft,
                                 Result),
                             "DocCardsGroup_SetOverdraft",
                             true,
                             null);

            // The deny flag uses the blocking value-editor pattern, the same as the id and name
            // editors.
            IsGroupDenied =
                            m_ValueEditorWithStatusFactory.Create
                                 (m_Group.IsGroupDenied,
                                  (Param) => m_Group.SetIsGroupDenied(Param),
                                  @"DocCardsGroup_SetIsGroupDenied")
                                                          .WithStatus((Result) => new MessageData<GkEvents>(
                                                               SeverityLevels.Blocking,
                                                               GkEvents.LocalProcessingGroup_SetIsGroupDenied,
                                                               Result))
                                                          .Async()
                                                          .WithFallBackSupport()
                                                          .Build();

            // The row stores the editor references themselves, so it must be built after all five
            // editors exist. Built earlier, it would put null into the GroupId, GroupName, Fund,
            // Overdraft and Deny columns.
            CreateDataGridRow();
        }

        // ------------------------------------------------------
        private void CreateDataGridRow()
        {
            Row = new ObservableDynamicObject();

            Row["Id"] = m_Group.Id;

            // Unlike the view-only controller, these cells hold editors rather than raw values.
            Row[LocalGroupsGridHelper.ToString(LocalGroupsGridColumnHeaders.GroupId)] = GroupId;
            Row[LocalGroupsGridHelper.ToString(LocalGroupsGridColumnHeaders.GroupName)] = GroupName;

            // Only fuel kinds that the group prices get a column, and the first matching price
            // wins. Each price is wrapped in a FuelPriceCell that shares the factories and log.
            foreach (var fuelKind in m_FuelKindsManager.Items)
            {
                var currentFuelKind = fuelKind;
                var price = m_Group.DocCardFuelPrices.FirstOrDefault(Price => Price.FuelKindId == currentFuelKind.Id);
                if (price != null)
                {
                    Row.Add(FuelKindColumn.Encode(fuelKind.Id),
                            new FuelPriceCell(price, m_MeasurableEditorWithStatusFactory, m_ValueEditorWithStatusFactory, m_Log));
                }
            }

            // Departments are matched against DocCardGoodsPrices by DepartmentId. Each match is
            // wrapped in a DepartmentDiscountCell, and departments without a match get no column.
            foreach (var department in m_DepartmentList.Items)
            {
                var currentDepartment = department;
                var data = m_Group.DocCardGoodsPrices.FirstOrDefault(Data => Data.DepartmentId == currentDepartment.Id);
                if (data != null)
                {
                    Row.Add(DepartmentColumn.Encode(department.Id),
                        new DepartmentDiscountCell(data, m_MeasurableEditorWithStatusFactory, m_ValueEditorWithStatusFactory, m_Log));
                }
            }

            // The fixed money and deny editors are added after all dynamic columns.
            Row[LocalGroupsGridHelper.ToString(LocalGroupsGridColumnHeaders.Fund)] = Fund;
            Row[LocalGroupsGridHelper.ToString(LocalGroupsGridColumnHeaders.Overdraft)] = Overdraft;
            Row[LocalGroupsGridHelper.ToString(LocalGroupsGridColumnHeaders.Deny)] = IsGroupDenied;
        }

        // ------------------------------------------------------
        /// <summary>
        /// Удаляет колонку вида
        /// </summary>
        /// <param name="FuelKindId">Id вида топлива</param>
        public void RemoveFuelKindColumn(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFuelKind> FuelKindId)
        {
            var currentRow = Row;
            if (currentRow == null)
            {
                // When there is no row to search, the call is logged as a warning instead of
                // failing.
                CoreCli.Log.Logs.Warning
                    (m_Log, "[GroupGridRowDocumentController.RemoveFuelKindColumn]:Row != null - Нельзя удалить колонку из грида,если неизвестна строка.");
                return;
            }

            string columnKey = FuelKindColumn.Encode(FuelKindId);

            // A missing key is not an error, so the method returns silently. Checking first also
            // ensures that the pair found below is a real entry.
            if (!currentRow.ContainsKey(columnKey))
            {
                return;
            }

            KeyValuePair<string, object> removePair = currentRow.FirstOrDefault(Property => Property.Key == columnKey);

            currentRow.Remove(removePair);
        }

        // ------------------------------------------------------
        public void Dispose()
        {
            ((IDictionary<string, object>)Row).Values.OfType<IDisposable>().ToList().ForEach(t => t.Dispose());
        }

        // ------------------------------------------------------
        /// <summary>
        /// Id строки таблицы
        /// </summary>
        public CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc> GroupRowId => m_Group.Id;

        /// <summary>
        /// Строка таблицы описания
        /// </summary>
        public ObservableDynamicObject Row { get; private set; }

        /// <summary>
        /// Номер подгруппы
        /// </summary>
        public IValueEditor<CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CLocalCardsGroup>> GroupId { get; private set; }

        /// <summary>
        /// Имя группы
        /// </summary>
        public IValueEditor<string> GroupName { get; private set; }

        /// <summary>
        /// Разовые средства
        /// </summary>
        public CoreCs.Units.common.v2.Editor.concrete.ISumEditor Fund { get; private set; }

        /// <summary>
        /// Лимит
        /// </summary>
        public CoreCs.Units.common.v2.Editor.concrete.ISumEditor Overdraft { get; private set; }

        /// <summary>
        /// Запрет группы
        /// </summary>
        public IValueEditor<bool?> IsGroupDenied { get; private set; }

        /// <summary>
        /// Holds the record Id as invariant-culture text, captured in the constructor.
        /// </summary>
        public string GroupIdString { get; private set; }
    }
}
