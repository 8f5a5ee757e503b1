/*
 * A Catel view model for one fuel tank in a list row. Species, available volume and level percent
 * are passed through from the tank unchanged. The tank's fuel kind is resolved by a mapper into
 * the FuelKind model property, and FuelColor and FuelName are mapped from it. The time prognosis
 * is turned into a capped hour string, computed once in the constructor and again on each change
 * until OnClosed unsubscribes.
 */
using System;
using System.Windows.Media;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Fuel;
using CoreCli.Log;
using CoreCs.BaseTypes;

namespace ObraLix.ViewModels.Pos.Sales
{
    public class FuelTankListItemViewModel : GkViewModelBase
    {
        readonly IValue<TimeSpan?> m_FuelPrognosis;
        readonly IFuelKindsManager m_FuelKindsManager;
       

        /// <summary>
        /// Built from the tank's FuelKindId, with NullFuelKind.Instance as the fallback and a
        /// callback that assigns FuelKind; it is handed to RegisterDisposable.
        /// </summary>
        private ManagerBasedItemMapper<IFuelKind, CFuelKind> m_FuelKindMapper;

        /// <summary>
        /// Marked as a Catel model so the ViewModelToModel attributes on FuelColor and FuelName can
        /// read its Color and ShortName.
        /// </summary>
        [Catel.MVVM.Model]
        IFuelKind FuelKind
        {
            get { return GetValue<IFuelKind>(FuelKindProperty); }
            set { SetValue(FuelKindProperty, value); }
        }

        public IFuelTank FuelTank { get; private set; }
        public FuelTankListItemViewModel(IFuelTank FuelTank,IFuelKindsManager FuelKindsManager)        
        {
            // Both checks run before any field is assigned, so a null argument leaves no partly
            // built instance with a subscription.
            Catel.Argument.IsNotNull(() => FuelKindsManager);
            Catel.Argument.IsNotNull(() => FuelTank);

            m_FuelKindsManager = FuelKindsManager;
            this.FuelTank = FuelTank;

            m_FuelKindMapper = new ManagerBasedItemMapper<IFuelKind, CFuelKind>(
                                                     FuelTank.FuelKindId,
                                                     NullFuelKind.Instance,
                                                     Kind => FuelKind = Kind,
                                                     FuelKindsManager);
            RegisterDisposable(m_FuelKindMapper);
           
            // This is the same IValue the handler below subscribes to, so UpdateFuelPrognosisValue
            // reads the value that raised the event.
            m_FuelPrognosis = FuelTank.FuelPrognosis;
            // Sets the text up front, because ValueChanged only fires on later changes.
            UpdateFuelPrognosisValue();
            this.FuelTank.FuelPrognosis.ValueChanged += OnFuelPrognosisChanged;
        }

        public IValue<Measures> FuelSpecies
        {
            get { return FuelTank.FuelSpecies; }
        }

        public IVolume AvailableVolume
        {
            get { return FuelTank.AvailableVolume; }
        }

        public IValue<double?> LevelPercent
        {
            get { return FuelTank.LevelPercent; }
        }

        [Catel.MVVM.ViewModelToModel("FuelKind", "Color")]                
        public Color FuelColor
        {
            get { return GetValue<Color>(FuelColorProperty); }            
        }
        
        [Catel.MVVM.ViewModelToModel("FuelKind", "ShortName")]
        public string FuelName
        {
            get { return GetValue<string>(FuelNameProperty); }            
        }

        public string FuelPrognosisValue
        {
            get { return GetValue<string>(FuelPrognosisValueProperty); }
            private set { SetValue(FuelPrognosisValueProperty, value); }
        }

        protected override void OnClosed(bool? Result)
        {
            // Removes the handler so the tank no longer keeps this view model alive or updates it
            // after closing.
            FuelTank.FuelPrognosis.ValueChanged -= OnFuelPrognosisChanged;

            base.OnClosed(Result);
        }

        private void OnFuelPrognosisChanged(object Sender, EventArgs E)
        {
            UpdateFuelPrognosisValue();
        }
        private void UpdateFuelPrognosisValue()
        {            
            if (m_FuelPrognosis.Value == null)
            {                
                FuelPrognosisValue = string.Empty;
            }
            else
            {
                // Caps the display at 99 hours: 2.5 hours gives "2.5", 150 hours gives "99".
                // ToString uses the current culture, so the separator may differ.
                double val = m_FuelPrognosis.Value.Value.TotalHours > 99 ? 99 : m_FuelPrognosis.Value.Value.TotalHours;
                FuelPrognosisValue = val.ToString();
            }
        }
        /// <summary>
        /// FuelColor and FuelName have no setters here; their values arrive only through the
        /// ViewModelToModel mapping.
        /// </summary>
        public static readonly Catel.Data.PropertyData FuelColorProperty = Catel.Data.ModelBase.RegisterProperty("FuelColor", typeof(Color), (Func<object>)null, null, true, true);
        public static readonly Catel.Data.PropertyData FuelNameProperty = Catel.Data.ModelBase.RegisterProperty<string>("FuelName", typeof(string), null, null, true, true);
        public static readonly Catel.Data.PropertyData FuelKindProperty = Catel.Data.ModelBase.RegisterProperty<IFuelKind>("FuelKind", typeof(IFuelKind), null, null, true, true);
        public static readonly Catel.Data.PropertyData FuelPrognosisValueProperty = Catel.Data.ModelBase.RegisterProperty<string>("FuelPrognosisValue", typeof(string), null, null, true, true);
    }
}
