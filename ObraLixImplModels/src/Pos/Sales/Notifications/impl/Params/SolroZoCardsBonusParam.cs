/*
 * Holds the state of a bonus-card step in a sales notification. Card number, PIN result, remaining
 * PIN attempts, bonus limit and bonus price are refreshed from the basket notification source on
 * each update, while callers set the entered PIN and bonus count. Setting a count also derives the
 * entered sum from the current bonus price. Properties return the backing objects themselves, so
 * holders see later changes.
 */
using System;

using CoreCli;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using VelveTo.SalesManager;
using LibCoreCli;

namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
    public class SolroZoCardsBonusParam : ParamsBase, ISolroZoCardsBonusParam
    {

        private readonly Sum m_EnteredBonus = new Sum();
        private readonly Price m_BonusPrice = new Price();
        private readonly ValidatableValue<string> m_EnteredPin = new ValidatableValue<string>();
        private readonly ValidatableValue<string> m_CardNumber = new ValidatableValue<string>();
        private readonly ValidatableValue<Result?> m_LastResult = new ValidatableValue<Result?>();
        private readonly ValidatableValue<uint> m_RestAttempts = new ValidatableValue<uint>();

        private readonly Sum m_MaxBonusCount = new Sum();

        private readonly Sum m_EnteredBonusSum = new Sum();

        public SolroZoCardsBonusParam(IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, CoreCli.Log.ILog Log) 
            : base(Notification, GkBasketNotification, Log)
        {
            // Starts the entered count with no value, measured as an amount at the sum's default
            // precision.
            m_EnteredBonus.UpdateValue(
                MeasureData.ForMeasurable<ISum>(default(double?), Measures.Amount, m_EnteredBonus.DefaultDecimalPrecision),
                true, true, false, null);
        }

        public IValue<string> CardNumber
        {
            get { return m_CardNumber; }
        }

        public IValue<Result?> LastResult
        {
            get { return m_LastResult; }
        }

        public IValue<UInt32> RestAttempts
        {
            get { return m_RestAttempts; }
        }

        public ISum MaxBonusCount
        {
            get { return m_MaxBonusCount; }
        }

        public IPrice BonusPrice
        {
            get { return m_BonusPrice; }
        }

        public IValue<string> EnteredPin
        {
            get { return m_EnteredPin; }
        }

        public ISum EnteredBonusCount
        {
            get { return m_EnteredBonus; }
        }

        public ISum EnteredBonusSum
        {
            get { return m_EnteredBonusSum; }
        }

        protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification)
        {
            var lGkSolroZoCardsBonusParams = GkBasketNotification.GetSolroZoCardsBonusParam();
            // Without bonus parameters from the source, every field keeps its previous value.
            if (lGkSolroZoCardsBonusParams == null)
                return;

            // Each getter fills the given field in place rather than returning a new value.
            lGkSolroZoCardsBonusParams.GetCardNumber(m_CardNumber);
            lGkSolroZoCardsBonusParams.GetPinLastResult(m_LastResult);
            lGkSolroZoCardsBonusParams.GetPinRestAttempts(m_RestAttempts);

            lGkSolroZoCardsBonusParams.GetMaxBonusCount(m_MaxBonusCount);
            lGkSolroZoCardsBonusParams.GetBonusPrice(m_BonusPrice);
        }

        public Result SetPin(string NewPin)
        {
            // A null PIN is rejected and the previous PIN stays; an empty string is accepted.
            if (NewPin == null)
                return CoreCli.ResCode.InvalidParameter;

            m_EnteredPin.Value = NewPin;
            return CoreCli.ResCode.Ok;
        }

        public Result SetBonusCount(MeasureData<ISum> NewBonusCount)
        {
            // The count is taken as given, with no check against MaxBonusCount, and the call
            // always reports Ok.
            m_EnteredBonus.SetData(NewBonusCount);
            // Sum is price times count; for example, a price of 0.5 and 200 bonuses gives 100. It
            // is only recomputed here, so a later price refresh in UpdateImpl leaves it stale
            // until the next call.
            m_EnteredBonusSum.SetData((m_BonusPrice.Mul<ISum>(m_EnteredBonus)));
            return CoreCli.ResCode.Ok;
        }
    }
}
