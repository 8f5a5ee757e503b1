/*
 * Holds the result values of a fuel-card operation reported with a basket notification: pay-mode
 * token, fuel kind, old and new fuel volume, old and new money sum, a storno flag and an
 * authorisation result. Every holder is a readonly field created once and exposed through a
 * read-only interface property. On update, each field is passed to the matching getter of the
 * native parameter object. A consumer that keeps a property reference therefore keeps the same
 * object across updates.
 */
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using LibCoreCli;

namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
    public class PetrolPlusOperationResultParam : ParamsBase, IPetrolPlusOperationResultParam
    {
        /// <summary>
        /// The holders are readonly and never reassigned. Each update passes these same instances
        /// to the native getters, so the objects behind the properties do not change.
        /// </summary>
        private readonly UpdatableValue<Id<CPayModeToken>> m_PayModeToken = new UpdatableValue<Id<CPayModeToken>>();
        private readonly UpdatableValue<Id<CFuelKind>> m_FuelKind = new UpdatableValue<Id<CFuelKind>>();
        private readonly Volume m_NewFuelVolume = new Volume();
        private readonly Volume m_OldFuelVolume = new Volume();
        private readonly Sum m_NewMoneySum = new Sum();
        private readonly Sum m_OldMoneySum = new Sum();
        private readonly ValidatableValue<bool> m_IsStorno = new ValidatableValue<bool>();

        public PetrolPlusOperationResultParam(IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, CoreCli.Log.ILog Log) : base(Notification, GkBasketNotification, Log)
        {
        }

        public IValue<Id<CPayModeToken>> PayModeToken
        {
            get { return m_PayModeToken; }
        }

        public IValue<Id<CFuelKind>> FuelKind
        {
            get { return m_FuelKind; }
        }

        public IVolume NewFuelVolume
        {
            get { return m_NewFuelVolume; }
        }

        public IVolume OldFuelVolume
        {
            get { return m_OldFuelVolume; }
        }

        public ISum NewMoneySum
        {
            get { return m_NewMoneySum; }
        }

        public ISum OldMoneySum
        {
            get { return m_OldMoneySum; }
        }

        public IValue<bool> IsStorno
        {
            get { return m_IsStorno; }
        }

        /// <summary>
        /// The result type is nullable, so the holder can carry a missing authorisation result as
        /// null.
        /// </summary>
        private readonly ValidatableValue<CoreCli.Result?> m_AuthResult = new ValidatableValue<CoreCli.Result?>();

        public IValue<CoreCli.Result?> AuthResult
        {
            get { return m_AuthResult; }
        }

        /// <summary>
        /// If the notification carries no operation-result parameters, nothing is read and all
        /// holders keep the values from the last successful update.
        /// </summary>
        protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification)
        {
            var setCardPayParam = GkBasketNotification.GetPetrolPlusOperationResultParams();
            if(setCardPayParam==null)
                return;

            // Each getter receives one field as its argument. The eight calls cover all eight
            // holders, one per field.
            setCardPayParam.GetPayModeToken(m_PayModeToken);
            setCardPayParam.GetFuelKindId(m_FuelKind);
            setCardPayParam.GetNewFuelVolume(m_NewFuelVolume);
            setCardPayParam.GetOldFuelVolume(m_OldFuelVolume);
            setCardPayParam.GetNewMoneySum(m_NewMoneySum);
            setCardPayParam.GetOldMoneySum(m_OldMoneySum);
            setCardPayParam.GetStorno(m_IsStorno);
            setCardPayParam.GetAuthResult(m_AuthResult);
        }
    }
}
