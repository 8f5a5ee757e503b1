/*
 * Models one fuel kind as a set of validatable holders for its number, fuel configuration, color,
 * names, codes, duty flag and tax system, plus a collection of appropriate tax systems. UpdateData
 * fetches the item by Id and passes each holder to the item's matching getter. It then hands the
 * collection and the item's tax system list to UpdateModelHelper.UpdateList, and last derives
 * FuelSpecies from the fuel configuration. Each Set method forwards one value to the fuel-kind
 * configurator by Id and returns its Result. This class changes the holders only in UpdateData, so
 * an edit shows up here after the next update.
 */
using System;
using System.Collections.ObjectModel;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.FuelKind;
using ObraLixImpl.Models.Configuration.Common.impl;
using LibCoreCli;
using ObraLix.Models.Helpers;
using Catel.Collections;

namespace ObraLixImpl.Models.Configuration.FuelKind.impl
{
    [Serializable]
    internal class FuelKind : ConfiguratorModel<CFuelKind, IGkConfigurator<CFuelKind>>,
        IFuelKind
    {
        /// <summary>
        /// Obtained with an as cast from the constructor argument, and every setter calls through
        /// it. The configurator given must also implement IGkFuelKindConfigurator, or this field is
        /// null and the setters throw a NullReferenceException.
        /// </summary>
        private readonly IGkFuelKindConfigurator m_GkFuelKindConfigurator;

        private readonly ValidatableValue<Num<CFuelKind>> m_Num = new ValidatableValue<Num<CFuelKind>>();
        private readonly ValidatableValue<TFuelKindFuelCfg?> m_FuelCfg = new ValidatableValue<TFuelKindFuelCfg?>();
        /// <summary>
        /// A plain editable value rather than a validatable one, because it is computed here from
        /// FuelCfg instead of being read from the item. It is exposed read-only as IValue and has
        /// no setter.
        /// </summary>
        private readonly EditableValue<Measures> m_FuelSpecies = new EditableValue<Measures>();
        private readonly ValidatableValue<System.Windows.Media.Color?> m_Color = new ValidatableValue<System.Windows.Media.Color?>();
        private readonly ValidatableValue<string> m_FullName = new ValidatableValue<string>();
        private readonly ValidatableValue<string> m_ShortName = new ValidatableValue<string>();
        private readonly ValidatableValue<string> m_ChequeName = new ValidatableValue<string>();
        private readonly ValidatableValue<string> m_IkpuCode = new ValidatableValue<string>();
        private readonly ValidatableValue<string> m_PackCode = new ValidatableValue<string>();
        private readonly ValidatableValue<string> m_OwnerCode = new ValidatableValue<string>();
        private readonly ValidatableValue<string> m_InnCode = new ValidatableValue<string>();
        private readonly ValidatableValue<string> m_KazakhGtin = new ValidatableValue<string>();
        private readonly ValidatableValue<string> m_KazakhNtin = new ValidatableValue<string>();
        private readonly ValidatableValue<bool?> m_IsDuty = new ValidatableValue<bool?>();

        private readonly ValidatableValue<TTaxSystem?> m_TaxSystem =
            new ValidatableValue<TTaxSystem?>();

        /// <summary>
        /// Exposed as a plain ObservableCollection. Since the field is readonly, bindings always
        /// see the same instance that UpdateData passes to UpdateModelHelper.UpdateList.
        /// </summary>
        private readonly FastObservableCollection<TTaxSystem?> m_AppropriateTaxSystems =
            new FastObservableCollection<TTaxSystem?>();
        public FuelKind(Id<CFuelKind> Id, IGkConfigurator<CFuelKind> GkFuelKindConfigurator,
            ILog Log)
            : base(Id, GkFuelKindConfigurator, Log)
        {
            m_GkFuelKindConfigurator = GkFuelKindConfigurator as IGkFuelKindConfigurator;
            Init();
        }

        public IValidatableValue<Num<CFuelKind>> Num
        {
            get { return m_Num; }
        }
        public IValidatableValue<TFuelKindFuelCfg?> FuelCfg
        {
            get { return m_FuelCfg; }
        }
        public IValue<Measures> FuelSpecies
        {
            get { return m_FuelSpecies; }
        }
        public IValidatableValue<System.Windows.Media.Color?> Color
        {
            get { return m_Color; }
        }
        public IValidatableValue<string> FullName
        {
            get { return m_FullName; }
        }
        public IValidatableValue<string> ShortName
        {
            get { return m_ShortName; }
        }
        public IValidatableValue<string> ChequeName
        {
            get { return m_ChequeName; }
        }
        public IValidatableValue<string> IkpuCode
        {
            get { return m_IkpuCode; }
        }
        public IValidatableValue<string> PackCode
        {
            get { return m_PackCode; }
        }
        public IValidatableValue<string> OwnerCode
        {
            get { return m_OwnerCode; }
        }
        public IValidatableValue<string> InnCode
        {
            get { return m_InnCode; }
        }
        public IValidatableValue<string> KazakhGtin
        {
            get { return m_KazakhGtin; }
        }
        public IValidatableValue<string> KazakhNtin
        {
            get { return m_KazakhNtin; }
        }
        public IValidatableValue<bool?> IsDuty
        {
            get { return m_IsDuty; }
        }
        public IValidatableValue<TTaxSystem?> TaxSystem
        {
            get { return m_TaxSystem; }
        }
        public ObservableCollection<TTaxSystem?> AppropriateTaxSystems
        {
            get { return m_AppropriateTaxSystems; }
        }
        private void Init()
        {
        }

        protected override void UpdateData(IGkConfigurator<CFuelKind> GkFuelKindConfigurator)
        {
            // If the Id does not resolve to an IGkFuelKind, the method returns before touching any
            // holder, the collection or FuelSpecies, so they all keep their previous values.
            var gkFuelKind = GkFuelKindConfigurator.FetchItem(Id) as IGkFuelKind;

            if (gkFuelKind == null)
            {
                return;
            }
            gkFuelKind.GetNum(m_Num);

            // FuelCfg has to be read before UpdateFuelSpecies runs at the end, because the species
            // is derived from this holder's value.
            gkFuelKind.GetFuelCfg(m_FuelCfg);

            gkFuelKind.GetColor(m_Color);
            gkFuelKind.GetFullName(m_FullName);
            gkFuelKind.GetShortName(m_ShortName);
            gkFuelKind.GetChequeName(m_ChequeName);
            gkFuelKind.GetIkpuCode(m_IkpuCode);
            gkFuelKind.GetPackCode(m_PackCode);
            gkFuelKind.GetOwnerCode(m_OwnerCode);
            gkFuelKind.GetInnCode(m_InnCode);
            gkFuelKind.GetKazakhGtin(m_KazakhGtin);
            gkFuelKind.GetKazakhNtin(m_KazakhNtin);
            gkFuelKind.GetIsDuty(m_IsDuty);
            gkFuelKind.GetTaxSystem(m_TaxSystem);
            // The bound collection is passed together with the item's appropriate tax systems, so
            // the same instance is kept across updates.
            UpdateModelHelper.UpdateList<TTaxSystem>(m_AppropriateTaxSystems, gkFuelKind.GetAppropriateTaxSystems());
            UpdateFuelSpecies();

        }
        
        /// <summary>
        /// Maps the fuel configuration to a measure: null, NONE and any unlisted value give
        /// Undefined, GASOLINE gives VolumeLiter and D_FUEL gives Kilogram. For example, a fetched
        /// GASOLINE configuration makes FuelSpecies VolumeLiter.
        /// </summary>
        private void UpdateFuelSpecies()
        {
            var tFuelKindFuelCfg = FuelCfg.Value;

            if (!tFuelKindFuelCfg.HasValue)
            {
                m_FuelSpecies.Value = Measures.Undefined;
                return;
            }

            switch (FuelCfg.Value)
            {
                case TFuelKindFuelCfg.NONE:
                    m_FuelSpecies.Value = Measures.Undefined;
                    break;
                case TFuelKindFuelCfg.GASOLINE:
                    m_FuelSpecies.Value = Measures.VolumeLiter;
                    break;
                case TFuelKindFuelCfg.D_FUEL:
                    m_FuelSpecies.Value = Measures.Kilogram;
                    break;
                default:
                    m_FuelSpecies.Value = Measures.Undefined;
                    break;
            }
        }

        /// <summary>
        /// Passes the number without any check here and returns the configurator's Result
        /// unchanged.
        /// </summary>
        public CoreCli.Result SetNum(CoreCs.BaseTypes.Num<CFuelKind> Num)
        {
            return m_GkFuelKindConfigurator.SetNum(Id, Num);
        }

        /// <summary>
        /// A null configuration returns ERROR_GENERIC without calling the configurator. SetColor,
        /// SetIsDuty and SetTaxSystem use the same guard.
        /// </summary>
        public CoreCli.Result SetFuelCfg(TFuelKindFuelCfg? FuelCfg)
        {
            if (!FuelCfg.HasValue)
            {
                return Result.ERROR_GENERIC;
            }
            return m_GkFuelKindConfigurator.SetFuelCfg(Id, FuelCfg.Value);
        }

        public CoreCli.Result SetColor(System.Windows.Media.Color? Color)
        {
            if (!Color.HasValue)
            {
                return Result.ERROR_GENERIC;
            }

            return m_GkFuelKindConfigurator.SetColor(Id, Color.Value);
        }

        /// <summary>
        /// The string setters have no null guard, so a null or empty name is forwarded as is and
        /// the outcome depends on the configurator.
        /// </summary>
        public CoreCli.Result SetShortName(string ShortName)
        {
            return m_GkFuelKindConfigurator.SetShortName(Id, ShortName);
        }

        public CoreCli.Result SetFullName(string FullName)
        {
            return m_GkFuelKindConfigurator.SetFullName(Id, FullName);
        }

        public CoreCli.Result SetChequeName(string ChequeName)
        {
            return m_GkFuelKindConfigurator.SetChequeName(Id, ChequeName);
        }

        /// <summary>
        /// Like the other code setters, it forwards the raw string; nothing here trims it or checks
        /// its format.
        /// </summary>
        public CoreCli.Result SetIkpuCode(string IkpuCode)
        {
            return m_GkFuelKindConfigurator.SetIkpuCode(Id, IkpuCode);
        }

        public CoreCli.Result SetPackCode(string PackCode)
        {
            return m_GkFuelKindConfigurator.SetPackCode(Id, PackCode);
        }

        public CoreCli.Result SetOwnerCode(string OwnerCode)
        {
            return m_GkFuelKindConfigurator.SetOwnerCode(Id, OwnerCode);
        }

        public CoreCli.Result SetInnCode(string InnCode)
        {
            return m_GkFuelKindConfigurator.SetInnCode(Id, InnCode);
        }

        public CoreCli.Result SetKazakhGtin(string KazakhGtin)
        {
            return m_GkFuelKindConfigurator.SetKazakhGtin(Id, KazakhGtin);
        }

        public CoreCli.Result SetKazakhNtin(string KazakhNtin)
        {
            return m_GkFuelKindConfigurator.SetKazakhNtin(Id, KazakhNtin);
        }

        /// <summary>
        /// A null value is rejected with ERROR_GENERIC rather than being treated as false.
        /// </summary>
        public CoreCli.Result SetIsDuty(bool? IsDuty)
        {
            if (!IsDuty.HasValue)
            {
                return Result.ERROR_GENERIC;
            }
            return m_GkFuelKindConfigurator.SetIsDuty(Id, IsDuty.Value);
        }

        /// <summary>
        /// Nothing here checks the value against AppropriateTaxSystems; only a null tax system is
        /// rejected, with ERROR_GENERIC.
        /// </summary>
        public CoreCli.Result SetTaxSystem(TTaxSystem? TaxSystem)
        {
            if (!TaxSystem.HasValue)
            {
                return Result.ERROR_GENERIC;
            }
            return m_GkFuelKindConfigurator.SetTaxSystem(Id, TaxSystem.Value);
        }
    }
}
