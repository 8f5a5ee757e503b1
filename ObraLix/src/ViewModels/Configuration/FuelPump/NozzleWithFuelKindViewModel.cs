/*
 * View model showing one fuel nozzle's real number together with the short name and colour of its
 * fuel kind. The fuel kind is found through a chain of two mappers. The nozzle's first linked tank
 * id goes to a mapper over the tank configurator's items. That mapper's setter builds a second
 * mapper from the tank's FuelKindId over the fuel kind items, whose setter copies ShortName and
 * Color into the bound properties. A change to the nozzle's linked tanks rebuilds the chain, and
 * OnClosing drops that subscription.
 */
using System;
using System.Windows.Media;
using System.Collections.Specialized;
using System.Linq;

using Catel.Data;

using CoreCs.BaseTypes;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;

using ObraLix.Models.Configuration.FuelPump;
using ObraLix.Models.Configuration.FuelKind;
using ObraLix.Models.Configuration.FuelTank;
using ObraLix.Models.Common;

namespace ObraLix.ViewModels.Configuration.FuelPump
	{
	public class NozzleWithFuelKindViewModel: GkViewModelBase
		{
		private readonly IFuelNozzle m_FuelNozzle;
		private readonly IFuelTankConfigurator m_FuelTankConfigurator;
		private readonly IFuelKindConfigurator m_FuelKindConfigurator;

		/// <summary>
		/// Both mappers are replaced, never updated in place; the fuel kind mapper is rebuilt each
		/// time the tank mapper delivers a tank.
		/// </summary>
		private ObservableCollectionItemIdMapper<IFuelTank, CFuelTank> m_FuelTankMapper;
		private ObservableCollectionItemIdMapper<IFuelKind, CFuelKind> m_FuelKindMapper;

		public static readonly PropertyData ColorProperty = RegisterProperty ("Color", typeof (IValue<Color?>));
		public static readonly PropertyData FuelKindShortNameProperty = RegisterProperty ("FuelKindShortName", typeof (IValue<String>));

		public static readonly PropertyData NozzleRealNumProperty = RegisterProperty ("NozzleRealNum", typeof (IValue<Num<CNozzle>>));

		public NozzleWithFuelKindViewModel (IFuelNozzle FuelNozzle, IFuelTankConfigurator FuelTankConfigurator,
				IFuelKindConfigurator FuelKindConfigurator)
			{
			Catel.Argument.IsNotNull ("FuelNozzle", FuelNozzle);
			Catel.Argument.IsNotNull ("FuelTankConfigurator", FuelTankConfigurator);
			Catel.Argument.IsNotNull ("FuelKindConfigurator", FuelKindConfigurator);

			m_FuelNozzle = FuelNozzle;
			m_FuelTankConfigurator = FuelTankConfigurator;
			m_FuelKindConfigurator = FuelKindConfigurator;

			// Relinking tanks re-runs UpdateFuelTank; OnClosing removes this handler.
			m_FuelNozzle.LinkedTanks.CollectionChanged += LinkedTanksCollectionChanged;

			// Set once from the nozzle; nothing here refreshes it later.
			NozzleRealNum = m_FuelNozzle.RealNum;

			// Builds the initial tank-to-fuel-kind chain.
			UpdateFuelTank ();
			}

		public IValue<Color?> Color
			{
			get { return GetValue<IValue<Color?>>(ColorProperty); }
			private set { SetValue(ColorProperty, value); }
			}

		public IValue<String> FuelKindShortName
			{
			get {return GetValue<IValue<String>>(FuelKindShortNameProperty);}
			private set {SetValue(FuelKindShortNameProperty, value);}
			}

		public IValue<Num<CNozzle>> NozzleRealNum
			{
			get {return GetValue<IValue<Num<CNozzle>>>(NozzleRealNumProperty);}
			private set {SetValue(NozzleRealNumProperty, value);}
			}

		#region methods

		private void LinkedTanksCollectionChanged (Object sender, NotifyCollectionChangedEventArgs e)
			{
			UpdateFuelTank ();
			}

		private void UpdateFuelTank ()
			{
			// Only the first linked tank counts; with no links FirstOrDefault yields the default
			// value, which is passed to the mapper as the id.
			var tankId = m_FuelNozzle.LinkedTanks.FirstOrDefault ();

			// The old mapper is destroyed before its replacement is registered, so only one tank
			// mapper is registered at a time.
			if (m_FuelTankMapper != null)
				DestroyDisposable (m_FuelTankMapper);

			RegisterDisposable (m_FuelTankMapper = new ObservableCollectionItemIdMapper<IFuelTank, CFuelTank> (
				tankId, NullFuelTank.Instance, FuelTankSetter, m_FuelTankConfigurator.Items));
			}

		/// <summary>
		/// Callback of the tank mapper, given NullFuelTank.Instance as a default. It replaces the
		/// fuel kind mapper, keyed by this tank's FuelKindId.
		/// </summary>
		private void FuelTankSetter (IFuelTank FuelTank)
			{
			if (m_FuelKindMapper != null)
				DestroyDisposable (m_FuelKindMapper);

			RegisterDisposable (m_FuelKindMapper = new ObservableCollectionItemIdMapper<IFuelKind, CFuelKind> (
				FuelTank.FuelKindId, NullFuelKind.Instance, FuelKindSetter, m_FuelKindConfigurator.Items));
			}

		/// <summary>
		/// Stores the fuel kind's IValue objects themselves, so the view binds to them directly.
		/// </summary>
		private void FuelKindSetter (IFuelKind FuelKind)
			{
			FuelKindShortName = FuelKind.ShortName;
			Color = FuelKind.Color;
			}
		#endregion

		#region overrides

		/// <summary>
		/// Unsubscribes after the base closing logic so the nozzle no longer calls back into this
		/// view model.
		/// </summary>
		protected override void OnClosing ()
			{
			base.OnClosing ();

			m_FuelNozzle.LinkedTanks.CollectionChanged -= LinkedTanksCollectionChanged;
			}
		#endregion
		}
	}
