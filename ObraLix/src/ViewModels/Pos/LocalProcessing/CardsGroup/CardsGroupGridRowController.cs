/*
 * Builds one read-only grid row for a local card group by copying the group's values into an
 * ObservableDynamicObject keyed by column name. The constructor stores the group, the fuel kind
 * manager and the department list, then builds the row straight away through Init and
 * CreateDataGridRow. Fixed columns hold the record Id, the group number, the name, the fund, the
 * overdraft and the deny flag. Dynamic columns are added per fuel kind and per department, but
 * only where the group has matching data. RemoveFuelKindColumn later drops a fuel column by
 * rebuilding its key with the same column helper.
 */
using System.Globalization;
using System.Linq;
using CoreCs.BaseTypes;
using CoreCs.Dynamics;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.LocalProcessing.CardGroups;

namespace ObraLix.ViewModels.Pos.LocalProcessing.CardsGroup
{
    /// <summary>
    /// Контроллер для строки таблицы локальных групп карт
    /// </summary>
    public class CardsGroupGridRowController
    {
        /// <summary>
        /// Column helpers whose Encode turns a department or fuel kind Id into the key of its
        /// dynamic row entry. The same names are used in GroupGridRowDocumentController.
        /// </summary>
        public static readonly LibCsControls.IdColumn<CoreCs.BaseTypes.CDepartment> DepartmentColumn =
            LibCsControls.IdColumn<CoreCs.BaseTypes.CDepartment>.Create(@"Departemnt");
        public static readonly LibCsControls.IdColumn<CoreCs.BaseTypes.CFuelKind> FuelKindColumn =
            LibCsControls.IdColumn<CoreCs.BaseTypes.CFuelKind>.Create("FuelKind");

        private readonly ICardsGroup m_CardsGroup;
        private readonly IFuelKindsManager m_FuelKindsManager;
        private readonly IDepartmentList m_DepartmentList;

        // ======================================================
        public CardsGroupGridRowController(ICardsGroup CardsGroup, IFuelKindsManager FuelKindsManager, IDepartmentList DepartmentList)
        {
            Catel.Argument.IsNotNull(@"CardsGroup", CardsGroup);
            Catel.Argument.IsNotNull(@"FuelKindsManager", FuelKindsManager);

            m_CardsGroup = CardsGroup;
            m_FuelKindsManager = FuelKindsManager;
            m_DepartmentList = DepartmentList;
            // The text comes from the record Id, not from the GroupId value. It is computed once
            // with the invariant culture, so it does not depend on the user's locale and does not
            // follow later changes.
            GroupIdString = m_CardsGroup.Id.GetValue().ToString(CultureInfo.InvariantCulture);

            Init();
        }

        // ------------------------------------------------------
        private void Init()
        {
            CreateDataGridRow();
        }

        // ------------------------------------------------------
        private void CreateDataGridRow()
        {
            // The "Id" key holds the record Id, while the GroupId column holds the group number
            // value. These are two separate members of the group.
            Row = new ObservableDynamicObject();
            Row["Id"] = m_CardsGroup.Id;
            Row[LocalGroupsGridHelper.ToString(LocalGroupsGridColumnHeaders.GroupId)] = GroupIdValue;
            Row[LocalGroupsGridHelper.ToString(LocalGroupsGridColumnHeaders.GroupName)] = GroupName;

            // A fuel kind gets a column only when the group has a price for it, and if several
            // prices share a kind only the first is used. For example, if the manager lists kinds
            // A, B and C and the group prices A and C, two fuel columns are added.
            foreach (var fuelKind in m_FuelKindsManager.Items)
            {
                var currentFuelKind = fuelKind;
                var price = m_CardsGroup.CardFuelPrices.FirstOrDefault(Price => Price.FuelKindId == currentFuelKind.Id);
                if (price != null)
                    Row.Add(FuelKindColumn.Encode(fuelKind.Id), price);
            }

            // Departments follow the same rule: a column is added only for a department that has
            // sale parameters, taking the first match.
            foreach (var department in m_DepartmentList.Items)
            {
                var currentDepartment = department;
                var sale = m_CardsGroup.DepartmentSaleParams.FirstOrDefault(Data => Data.DepartmentId == currentDepartment.Id);
                if (sale != null)
                    Row.Add(DepartmentColumn.Encode(department.Id), sale);
            }

            // The fixed money and deny columns are written after all dynamic columns.
            Row[LocalGroupsGridHelper.ToString(LocalGroupsGridColumnHeaders.Fund)] = Fund;
            Row[LocalGroupsGridHelper.ToString(LocalGroupsGridColumnHeaders.Overdraft)] = Overdraft;
            Row[LocalGroupsGridHelper.ToString(LocalGroupsGridColumnHeaders.Deny)] = IsGroupDenied;
        }

        // ------------------------------------------------------
        /// <summary>
        /// Удаляет колонку вида
        /// </summary>
        /// <param name="FuelKindId">Id вида топлива</param>
        public void RemoveFuelKindColumn(Id<CFuelKind> FuelKindId)
        {
            var currentRow = Row;
            if (currentRow == null)
                return;

            string columnKey = FuelKindColumn.Encode(FuelKindId);

            // A missing key means there is nothing to remove. Checking first also ensures that the
            // lookup below finds a real entry rather than a default pair with a null key.
            if (!currentRow.ContainsKey(columnKey))
            {
                return;
            }

            // The entry is removed as a key/value pair, so the exact pair stored in the row is
            // looked up first.
            System.Collections.Generic.KeyValuePair<string, object> removePair = currentRow.FirstOrDefault(Property => Property.Key == columnKey);

            currentRow.Remove(removePair);
        }

        // ------------------------------------------------------
        /// <summary>
        /// Id группы
        /// </summary>
        public Id<CLocalCardsGroup> GroupId => m_CardsGroup.Id;

        /// <summary>
        /// Строка таблицы описания
        /// </summary>
        public ObservableDynamicObject Row { get; private set; }

        /// <summary>
        /// Новая ли это строка
        /// </summary>
        public bool IsEmptyRow => !m_CardsGroup.Id.IsValid;

        /// <summary>
        /// Id номер подгруппы
        /// </summary>
        private IValue<Id<CLocalCardsGroup>> GroupIdValue => m_CardsGroup.GroupId;

        /// <summary>
        /// Имя группы
        /// </summary>
        public IValue<string> GroupName => m_CardsGroup.GroupName;

        /// <summary>
        /// Id выбранной подгруппы
        /// </summary>
        public string GroupIdString { get; private set; }

        /// <summary>
        /// Разовые средства
        /// </summary>
        private ISum Fund => m_CardsGroup.Fund;

        /// <summary>
        /// Лимит
        /// </summary>
        private ISum Overdraft => m_CardsGroup.Overdraft;

        /// <summary>
        /// Запрет группы
        /// </summary>
        private IValue<bool?> IsGroupDenied => m_CardsGroup.IsGroupDenied;
    }
}
