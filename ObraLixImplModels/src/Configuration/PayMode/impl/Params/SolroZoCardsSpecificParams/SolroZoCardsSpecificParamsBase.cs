/*
 * Holds the editable state shared by the SolroZoCards card-type parameter sets: three lists of
 * allowed choices and six validatable current values for one pay mode. Update fetches the pay mode
 * by the stored Id and asks the subclass, via GetBaseParams, for its branch. It then syncs the
 * lists in place, fills the values, and calls OnUpdating. Writes go the other way, through the
 * abstract setters, and change nothing held here, so Update must be called to see the stored
 * result.
 */
using System.Linq;
using Catel.Collections;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Tools.Data;
using CoreCs.Values.common.Value;
using VelveTo.Common.Enums;
using VelveTo.Configurator.PayMode;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Models.Configuration.PayMode.Params.SolroZoCardsSpecificParams;
using ObraLix.ViewModels;
using LibCoreCli;

namespace ObraLixImpl.Models.Configuration.PayMode.impl.Params.SolroZoCardsSpecificParams
{
    public abstract class SolroZoCardsSpecificParamsBase<T> : ObservableObjectBase, ISolroZoCardsSpecificParamsBase
        where T : IGkSolroZoCardsParamsSpecificParamsBase
    {
        private readonly Id<CPayMode> m_Id;

        private readonly IGkPayModeConfigurator m_Configurator;

        private readonly IPayMode m_PayMode;

        protected SolroZoCardsSpecificParamsBase(IPayMode PayMode, IGkPayModeConfigurator Configurator)
        {
            // Catel's argument check throws ArgumentNullException for a null PayMode or
            // Configurator, so the fields below are never null.
            Catel.Argument.IsNotNull("PayMode", PayMode);
            Catel.Argument.IsNotNull("Configurator", Configurator);

            m_PayMode = PayMode;
            m_Configurator = Configurator;

            // The Id is read once here; later fetches and subclass writes use this stored value
            // rather than re-reading PayMode.Id.
            m_Id = PayMode.Id;
        }

        /// <summary>
        /// The lists are readonly instances that Update edits in place, so anything bound to them
        /// keeps the same collection and sees item-level changes.
        /// </summary>
        private readonly
            FastObservableCollection<TStornoKind?> m_PossibleFuelStornoKinds =
            new FastObservableCollection<TStornoKind?>();

        public System.Collections.ObjectModel.ObservableCollection<TStornoKind?> PossibleFuelStornoKinds
        {
            get { return m_PossibleFuelStornoKinds; }
        }

        private readonly FastObservableCollection<TChequeKind?>
            m_PossibleChequeKinds = new FastObservableCollection<TChequeKind?>();

        public System.Collections.ObjectModel.ObservableCollection<TChequeKind?>
            PossibleChequeKinds
        {
            get { return m_PossibleChequeKinds; }
        }

        private readonly FastObservableCollection<TPayModePriceSource?>
            m_PossiblePriceSources = new FastObservableCollection<TPayModePriceSource?>();

        public System.Collections.ObjectModel.ObservableCollection<TPayModePriceSource?>
            PossiblePriceSources
        {
            get { return m_PossiblePriceSources; }
        }

        /// <summary>
        /// Each ValidatableValue is created once and passed to a param getter on every Update, so
        /// the public properties return the same instance for the object's whole life.
        /// </summary>
        private readonly ValidatableValue<TStornoKind?>
            m_FuelStornoKind = new ValidatableValue<TStornoKind?>();

        public IValidatableValue<TStornoKind?> FuelStornoKind
        {
            get { return m_FuelStornoKind; }
        }

        private readonly
            ValidatableValue<TChequeKind?> m_ChequeKind =
                new ValidatableValue<TChequeKind?>();

        public IValidatableValue<TChequeKind?> ChequeKind
        {
            get { return m_ChequeKind; }
        }

        private readonly ValidatableValue<bool?>
            m_IsGoodsAllowed = new ValidatableValue<bool?>();

        public IValidatableValue<bool?> IsGoodsAllowed
        {
            get { return m_IsGoodsAllowed; }
        }

        private readonly ValidatableValue<bool?> m_IsFuelAllowed =
            new ValidatableValue<bool?>();

        public IValidatableValue<bool?> IsFuelAllowed
        {
            get { return m_IsFuelAllowed; }
        }

        private readonly ValidatableValue<TPayModePriceSource?>
            m_PriceSource = new ValidatableValue<TPayModePriceSource?>();

        public IValidatableValue<TPayModePriceSource?> PriceSource
        {
            get { return m_PriceSource; }
        }

        private readonly ValidatableValue<Id<CPayMode>>
            m_PricePayModeId = new ValidatableValue<Id<CPayMode>>();

        public IValidatableValue<Id<CPayMode>> PricePayModeId
        {
            get { return m_PricePayModeId; }
        }

        protected Id<CPayMode> Id
        {
            get { return m_Id; }
        }

        protected IPayMode PayMode
        {
            get { return m_PayMode; }
        }

        protected IGkPayModeConfigurator Configurator
        {
            get { return m_Configurator; }
        }

        public void Update()
        {
            // Each of the three lookups below returns early on null; this leaves all lists and
            // values as the previous Update left them, and OnUpdating is not called.
            var pm = m_Configurator.FetchItem(m_Id) as IGkPayMode;
            if (pm == null) return;

            var gnc = pm.GetSolroZoCardsParams();
            if (gnc == null) return;

            var param = GetBaseParams(gnc);
            if (param == null) return;

            var possibleChequeKinds = param.GetPossibleChequeKinds();
            // Both diffs are computed before either list changes, so added and removed are worked
            // out against the same old contents; the key lambda gives a null entry the same key as
            // the enum's default value.
            var added = DiffResolver.Added(m_PossibleChequeKinds, possibleChequeKinds, Kind => Kind.GetValueOrDefault(), null, null);
            var removed = DiffResolver.Removed(m_PossibleChequeKinds, possibleChequeKinds, Kind => Kind.GetValueOrDefault(), null, null);
            added.ForEach(t => m_PossibleChequeKinds.Add(t));
            removed.ForEach(t => m_PossibleChequeKinds.Remove(t));

            var possibleFuelKinds = param.GetPossibleFuelStornoKinds();
            var added1 = DiffResolver.Added(m_PossibleFuelStornoKinds, possibleFuelKinds, Kind => Kind.GetValueOrDefault(), null, null);
            var removed1 = DiffResolver.Removed(m_PossibleFuelStornoKinds, possibleFuelKinds, Kind => Kind.GetValueOrDefault(), null, null);
            added1.ForEach(t => m_PossibleFuelStornoKinds.Add(t));
            removed1.ForEach(t => m_PossibleFuelStornoKinds.Remove(t));

            var possiblePriceSources = param.GetPossiblePriceSources();
            var added2 = DiffResolver.Added(m_PossiblePriceSources, possiblePriceSources, Kind => Kind.GetValueOrDefault(), null, null);
            var removed2 = DiffResolver.Removed(m_PossiblePriceSources, possiblePriceSources, Kind => Kind.GetValueOrDefault(), null, null);
            added2.ForEach(t => m_PossiblePriceSources.Add(t));
            removed2.ForEach(t => m_PossiblePriceSources.Remove(t));

            // Each getter receives the holder itself rather than returning a value, which keeps
            // the public IValidatableValue instances unchanged across updates.
            param.GetFuelStornoKind(m_FuelStornoKind);
            param.GetChequeKind(m_ChequeKind);

            param.GetIsGoodsAllowed(m_IsGoodsAllowed);
            param.GetIsFuelAllowed(m_IsFuelAllowed);

            param.GetPriceSource(m_PriceSource);
            param.GetPricePayModeId(m_PricePayModeId);

            // Runs last, so an override sees the lists and all six values already refreshed from
            // param.
            OnUpdating(param);
        }

        public abstract Result SetChequeKind(TChequeKind? ChequeKind);

        public abstract Result SetFuelStornoKind(TStornoKind? FuelStornoKind);

        public abstract Result SetIsFuelAllowed(bool? IsFuelAllowed);

        public abstract Result SetIsGoodsAllowed(bool? IsGoodsAllowed);

        public abstract Result SetPriceSource(TPayModePriceSource? PriceSource);

        public abstract Result SetPricePayModeId(Id<CPayMode> PricePayModeId);

        /// <summary>
        /// Must return the branch this subclass edits; a null return makes Update stop right after
        /// this call.
        /// </summary>
        protected abstract T GetBaseParams(IGkSolroZoCardsParams SolroZoCardsParams);

        public System.Collections.Generic.IEnumerable<IValidatable> GetValidators()
        {
            // A null from an override is treated as empty, and subclass validators come before the
            // six shared values in the result.
            var specificValidators = GetSpecificValidators() ?? new IValidatable[] {};
            return specificValidators.Concat(new IValidatable[]
            {
                m_FuelStornoKind, m_ChequeKind, m_IsGoodsAllowed, m_IsFuelAllowed, m_PriceSource, m_PricePayModeId
            });
        }

        protected virtual System.Collections.Generic.IEnumerable<IValidatable> GetSpecificValidators()
        {
            return new IValidatable[] {};
        }
        
        /// <summary>
        /// Empty hook, run at the end of a successful Update with the same param object the base
        /// has just read.
        /// </summary>
        protected virtual void OnUpdating(T Param)
        {
            
        }
    }
}
