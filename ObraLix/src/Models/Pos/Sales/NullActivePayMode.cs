/*
 * A placeholder active pay mode whose members return fixed or shared values instead of real
 * payment data. Most properties return values and collections inherited from the null model base,
 * so repeated reads give back the same objects. Callers use the single static Instance, which the
 * static constructor creates once and then completes with its bank-card alarm value. The pricing
 * call performs no work and reports that it is not implemented.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
namespace ObraLix.Models.Pos.Sales
{
    [ExcludeFromCodeCoverage]
    public class NullActivePayMode : NullPosModelBase<CBasket>, IActivePayMode
    {
        /// <summary>
        /// Only the static constructor assigns this, because the setter is private.
        /// </summary>
        public static NullActivePayMode Instance { get; private set; }

        #region constructors
        static NullActivePayMode()
        {
            Instance = new NullActivePayMode();
            // The alarm property has a private setter and no initializer, so it must be filled
            // here, after Instance exists; it gets its own editable value rather than a shared
            // inherited one.
            Instance.IsBankCardTerminalBindAlarm = new DispatcherEditableValue<bool>();
        }
        #endregion constructors
        #region public properties: implementations
        /// <summary>
        /// Each read returns the invalid token rather than a stored one.
        /// </summary>
        public Id<CPayModeToken> PayModeToken { get { return Id<CPayModeToken>.Invalid; } }
        /// <summary>
        /// This value, like most of the members below, is inherited from the base class, so every
        /// read returns the same object.
        /// </summary>
        public IValue<Id<CPayMode>> PayModeId { get { return m_ValuePayModeId; } }
        public IValue<string> CardNumber { get { return m_ValueStringEmpty; } }
        public IValue<string> PayModeName { get { return m_ValueStringEmpty; } }
        public IValue<Result?> LastOperationResult { get { return m_ValueNullableResult; } }
        public IValue<string> LastOperationMessage { get { return m_ValueStringEmpty; } }
        public ObservableCollection<IFuelInfo> FuelInfos { get { return m_ListFuelInfos; } }
        public ObservableCollection<IDepartmentInfo> DepartmentInfos { get { return m_ListDepartmentInfos; } }
        public IValue<string> MessageBalance { get { return m_ValueStringEmpty; } }
        public IValue<string> MessageCalculate { get { return m_ValueStringEmpty; } }
        public IValue<string> MessageRegister { get { return m_ValueStringEmpty; } }
        public IValue<string> MessageReturn { get { return m_ValueStringEmpty; } }
        public IValue<string> CardAddInfo { get { return m_ValueStringEmpty; } }
        public IValue<string> OrgGroupName { get { return m_ValueStringEmpty; } }
        public IValue<string> GncGroupName { get { return m_ValueStringEmpty; } }
        /// <summary>
        /// Unlike most members, this value is a field of this class, so each instance has its own.
        /// </summary>
        private readonly DispatcherEditableValue<TSolroZoCardsTypes?> m_SolroZoCardType = new DispatcherEditableValue<TSolroZoCardsTypes?>();
        public IValue<TSolroZoCardsTypes?> SolroZoCardType { get { return m_SolroZoCardType; } }
        /// <summary>
        /// The three availability flags, the authorization flag and IsLocalCards all read one
        /// inherited nullable-bool value.
        /// </summary>
        public IValue<bool?> CashSumMoneyAvailable { get { return m_ValueNullableBoolFalse; } }
        public IValue<bool?> NonCashSumMoneyAvailable { get { return m_ValueNullableBoolFalse; } }
        public IValue<bool?> BonusAvailable { get { return m_ValueNullableBoolFalse; } }
        public IValue<bool?> NeedMoneySumAuthorize { get { return m_ValueNullableBoolFalse; } }
        public IValue<bool> IsBankCardTerminalBindAlarm { get; private set; }
        public IValue<bool?> IsLocalCards { get { return m_ValueNullableBoolFalse; } }
        /// <summary>
        /// The not-implemented code is cast to Result and returned, and nothing else happens.
        /// </summary>
        public Result UpdatePrices() { return (Result) ResCode.NotImplemented; }
        #endregion public properties
    }
}
