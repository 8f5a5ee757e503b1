using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Linq;
using CoreCli;
using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.Station;
using ObraLix.Screens.Configuration;
using ObraLix.Screens.Navigation;
using Catel;
using Catel.Collections;
using Catel.Data;
using CoreCs.BaseTypes;
using VelveTo.Configurator;
using VelveTo;
using LibCommonCs.Values.ValueEditor.factories;
using ObraLix.Screens.Common;
using System.Windows.Threading;
using ObraLix.Services.Localization;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Configuration.Helpers;

namespace ObraLix.ViewModels.Configuration.Station
{
	public class StationConfiguratorViewModel : ConfiguratorItemViewModelBase
	{
		#region Построение модели
		#region private members
		private IStation m_Station = null;
		#endregion

		private readonly IStationConfigurator m_StationConfigurator;

		private readonly ILanguageService m_LanguageService;
		private readonly IValueEditorFactory m_ValueEditorFactory;

		private readonly IItemsCollectionViewFactory m_AsyncItemsCollectionViewFactory;
		#endregion

		#region SolroZoDashboardAddress property

		/// <summary>
		/// Register the SolroZoDashboardAddress property so it is known in the class.
		/// </summary>
		public static readonly PropertyData SolroZoDashboardAddressProperty = RegisterProperty<StationConfiguratorViewModel, IValueEditor<string>>(model => model.SolroZoDashboardAddress);

		/// <summary>
		/// Gets or sets the SolroZoDashboardAddress value.
		/// </summary>
		public IValueEditor<string> SolroZoDashboardAddress
		{
			get { return GetValue<IValueEditor<string>>(SolroZoDashboardAddressProperty); }
			set { SetValue(SolroZoDashboardAddressProperty, value); }
		}

		#endregion


		#region Languages property

		/// <summary>
		/// Register the Languages property so it is known in the class.
		/// </summary>
		public static readonly PropertyData LanguagesProperty = RegisterProperty<StationConfiguratorViewModel, IItemsCollectionView<TGkLanguage?>>(model => model.Languages);

		/// <summary>
		/// Gets or sets the System Languages
		/// </summary>
		public IItemsCollectionView<TGkLanguage?> Languages
		{
			get { return GetValue<IItemsCollectionView<TGkLanguage?>>(LanguagesProperty); }
			set { SetValue(LanguagesProperty, value); }
		}

		#endregion

		#region Number property

		/// <summary>
		/// Register the Number property so it is known in the class.
		/// </summary>
		public static readonly PropertyData NumberProperty = RegisterProperty<StationConfiguratorViewModel, IValueEditor<uint?>>(model => model.Number, default(IValueEditor<uint?>), null, false);

		/// <summary>
		/// Gets or sets the Number value.
		/// </summary>
		public IValueEditor<uint?> Number
		{
			get { return GetValue<IValueEditor<uint?>>(NumberProperty); }
			private set { SetValue(NumberProperty, value); }
		}

		#endregion

		#region Name property

		/// <summary>
		/// Register the Name property so it is known in the class.
		/// </summary>
		public static readonly PropertyData NameProperty = RegisterProperty<StationConfiguratorViewModel, IValueEditor<string>>(model => model.Name, default(IValueEditor<string>), null, false);

		/// <summary>
		/// Gets or sets the Name value.
		/// </summary>
		public IValueEditor<string> Name
		{
			get { return GetValue<IValueEditor<string>>(NameProperty); }
			private set { SetValue(NameProperty, value); }
		}

		#endregion

		#region Address property

		/// <summary>
		/// Register the Address property so it is known in the class.
		/// </summary>
		public static readonly PropertyData AddressProperty = RegisterProperty<StationConfiguratorViewModel, IValueEditor<string>>(model => model.Address, default(IValueEditor<string>), null, false);

		/// <summary>
		/// Gets or sets the Address value.
		/// </summary>
		public IValueEditor<string> Address
		{
			get { return GetValue<IValueEditor<string>>(AddressProperty); }
			private set { SetValue(AddressProperty, value); }
		}

		#endregion

		#region CompanyName property

		/// <summary>
		/// Register the CompanyName property so it is known in the class.
		/// </summary>
		public static readonly PropertyData CompanyNameProperty = RegisterProperty<StationConfiguratorViewModel, IValueEditor<string>>(model => model.CompanyName, default(IValueEditor<string>), null, false);

		/// <summary>
		/// Gets or sets the CompanyName value.
		/// </summary>
		public IValueEditor<string> CompanyName
		{
			get { return GetValue<IValueEditor<string>>(CompanyNameProperty); }
			private set { SetValue(CompanyNameProperty, value); }
		}

		#endregion

		#region SolroZoGoodsProcessingAddress property

		/// <summary>
		/// Register the SolroZoGoodsProcessingAddress property so it is known in the class.
		/// </summary>
		public static readonly PropertyData SolroZoGoodsProcessingAddressProperty = RegisterProperty<StationConfiguratorViewModel, IValueEditor<string>>(model => model.SolroZoGoodsProcessingAddress, default(IValueEditor<string>), null, false);

		/// <summary>
		/// Gets or sets the SolroZoGoodsProcessingAddress value.
		/// </summary>
		public IValueEditor<string> SolroZoGoodsProcessingAddress
		{
			get { return GetValue<IValueEditor<string>>(SolroZoGoodsProcessingAddressProperty); }
			private set { SetValue(SolroZoGoodsProcessingAddressProperty, value); }
		}

		#endregion

		#region SolroZoGoodsSslCertificate property

		/// <summary>
		/// Register the SolroZoGoodsSslCertificate property so it is known in the class.
		/// </summary>
		public static readonly PropertyData SolroZoGoodsSslCertificateProperty = RegisterProperty<StationConfiguratorViewModel, IValueEditor<string>>(model => model.SolroZoGoodsSslCertificate, default(IValueEditor<string>), null, false);

		/// <summary>
		/// Gets or sets the SolroZoGoodsSslCertificate value.
		/// </summary>
		public IValueEditor<string> SolroZoGoodsSslCertificate
		{
			get { return GetValue<IValueEditor<string>>(SolroZoGoodsSslCertificateProperty); }
			private set { SetValue(SolroZoGoodsSslCertificateProperty, value); }
		}

		#endregion

		#region SolroZoFuelSslCertificate property

		/// <summary>
		/// Register the SolroZoFuelSslCertificate property so it is known in the class.
		/// </summary>
		public static readonly PropertyData SolroZoFuelSslCertificateProperty = RegisterProperty<StationConfiguratorViewModel, IValueEditor<string>>(model => model.SolroZoFuelSslCertificate, default(IValueEditor<string>), null, false);

		/// <summary>
		/// Gets or sets the SolroZoFuelSslCertificate value.
		/// </summary>
		public IValueEditor<string> SolroZoFuelSslCertificate
		{
			get { return GetValue<IValueEditor<string>>(SolroZoFuelSslCertificateProperty); }
			private set { SetValue(SolroZoFuelSslCertificateProperty, value); }
		}

		#endregion

		#region SolroZoFuelProcessingAddress property

		/// <summary>
		/// Register the SolroZoFuelProcessingAddress property so it is known in the class.
		/// </summary>
		public static readonly PropertyData SolroZoFuelProcessingAddressProperty = RegisterProperty<StationConfiguratorViewModel, IValueEditor<string>>(model => model.SolroZoFuelProcessingAddress, default(IValueEditor<string>), null, false);

		/// <summary>
		/// Gets or sets the SolroZoFuelProcessingAddress value.
		/// </summary>
		public IValueEditor<string> SolroZoFuelProcessingAddress
		{
			get { return GetValue<IValueEditor<string>>(SolroZoFuelProcessingAddressProperty); }
			private set { SetValue(SolroZoFuelProcessingAddressProperty, value); }
		}

		#endregion

		#region IsDashboard2Enable property

		/// <summary>
		/// Register the IsDashboard2Enable property so it is known in the class.
		/// </summary>
		public static readonly PropertyData IsDashboard2EnableProperty = RegisterProperty<StationConfiguratorViewModel, IValueEditor<bool?>>(model => model.IsDashboard2Enable, default(IValueEditor<bool?>), null, false);

		/// <summary>
		/// Gets or sets the IsDashboard2Enable value.
		/// </summary>
		public IValueEditor<bool?> IsDashboard2Enable
		{
			get { return GetValue<IValueEditor<bool?>>(IsDashboard2EnableProperty); }
			private set { SetValue(IsDashboard2EnableProperty, value); }
		}

		#endregion

		#region IsAutoFuelPriceFromBradeto property

		/// <summary>
		/// Register the IsAutoFuelPriceFromBradeto property so it is known in the class.
		/// </summary>
		public static readonly PropertyData IsAutoFuelPriceFromBradetoProperty = RegisterProperty<StationConfiguratorViewModel, IValueEditor<bool?>>(model => model.IsAutoFuelPriceFromBradeto, default(IValueEditor<bool?>), null, false);

		/// <summary>
		/// Gets or sets the IsAutoFuelPriceFromBradeto value.
		/// </summary>
		public IValueEditor<bool?> IsAutoFuelPriceFromBradeto
		{
			get { return GetValue<IValueEditor<bool?>>(IsAutoFuelPriceFromBradetoProperty); }
			private set { SetValue(IsAutoFuelPriceFromBradetoProperty, value); }
		}

		#endregion

		#region GasKitArchivePath property

		/// <summary>
		/// Register the GasKitArchivePath property so it is known in the class.
		/// </summary>
		public static readonly PropertyData GasKitArchivePathProperty = RegisterProperty("GasKitArchivePath", typeof(IValueEditor<string>));

		/// <summary>
		/// Gets or sets the GasKitArchivePath
		/// </summary>
		public IValueEditor<string> GasKitArchivePath
		{
			get { return GetValue<IValueEditor<string>>(GasKitArchivePathProperty); }
			private set { SetValue(GasKitArchivePathProperty, value); }
		}

		#endregion
		

		#region Currencies property

		/// <summary>
		/// Register the Currencies property so it is known in the class.
		/// </summary>
		public static readonly PropertyData CurrenciesProperty = RegisterProperty<StationConfiguratorViewModel, IItemsCollectionView<TCurrencies?>>(model => model.Currencies, default(IItemsCollectionView<TCurrencies?>), null, false);

		/// <summary>
		/// Gets or sets the Currencies
		/// </summary>
		public IItemsCollectionView<TCurrencies?> Currencies
		{
			get { return GetValue<IItemsCollectionView<TCurrencies?>>(CurrenciesProperty); }
			private set { SetValue(CurrenciesProperty, value); }
		}

		#endregion

		#region LogLevels property

		/// <summary>
		/// Register the LogLevels property so it is known in the class.
		/// </summary>
		public static readonly PropertyData LogLevelsProperty = RegisterProperty<StationConfiguratorViewModel, IItemsCollectionView<TLogLevels?>>(model => model.LogLevels, default(IItemsCollectionView<TLogLevels?>), null, false);

		/// <summary>
		/// Gets or sets the LogLevels
		/// </summary>
		public IItemsCollectionView<TLogLevels?> LogLevels
		{
			get { return GetValue<IItemsCollectionView<TLogLevels?>>(LogLevelsProperty); }
			private set { SetValue(LogLevelsProperty, value); }
		}
		#endregion

		#region NetSendTimeout property

		/// <summary>
		/// Register the NetSendTimeout property so it is known in the class.
		/// </summary>
		public static readonly PropertyData NetSendTimeoutProperty = RegisterProperty<StationConfiguratorViewModel, IValueEditor<uint?>>(model => model.NetSendTimeout, default(IValueEditor<uint?>), null, false);

		/// <summary>
		/// Gets or sets the NetSendTimeout value.
		/// </summary>
		public IValueEditor<uint?> NetSendTimeout
		{
			get { return GetValue<IValueEditor<uint?>>(NetSendTimeoutProperty); }
			private set { SetValue(NetSendTimeoutProperty, value); }
		}

		#endregion

		#region NetReceiveTimeout property

		/// <summary>
		/// Register the NetReceiveTimeout property so it is known in the class.
		/// </summary>
		public static readonly PropertyData NetReceiveTimeoutProperty = RegisterProperty<StationConfiguratorViewModel, IValueEditor<uint?>>(model => model.NetReceiveTimeout, default(IValueEditor<uint?>), null, false);

		/// <summary>
		/// Gets or sets the NetReceiveTimeout value.
		/// </summary>
		public IValueEditor<uint?> NetReceiveTimeout
		{
			get { return GetValue<IValueEditor<uint?>>(NetReceiveTimeoutProperty); }
			private set { SetValue(NetReceiveTimeoutProperty, value); }
		}

		#endregion

		#region RecognitionBroadcastPort property

		/// <summary>
		/// Register the RecognitionBroadcastPort property so it is known in the class.
		/// </summary>
		public static readonly PropertyData RecognitionBroadcastPortProperty = RegisterProperty<StationConfiguratorViewModel, IValueEditor<uint?>>(model => model.RecognitionBroadcastPort, default(IValueEditor<uint?>), null, false);

		/// <summary>
		/// Gets or sets the RecognitionBroadcastPort value.
		/// </summary>
		public IValueEditor<uint?> RecognitionBroadcastPort
		{
			get { return GetValue<IValueEditor<uint?>>(RecognitionBroadcastPortProperty); }
			private set { SetValue(RecognitionBroadcastPortProperty, value); }
		}

		#endregion

		#region CleanupPeriodMaxStoreDays property

		/// <summary>
		/// Register the CleanupPeriodMaxStoreDays property so it is known in the class.
		/// </summary>
		public static readonly PropertyData CleanupPeriodMaxStoreDaysProperty = RegisterProperty<StationConfiguratorViewModel, IValueEditor<uint?>>(model => model.CleanupPeriodMaxStoreDays, default(IValueEditor<uint?>), null, false);

		/// <summary>
		/// Gets or sets the CleanupPeriodMaxStoreDays value.
		/// </summary>
		public IValueEditor<uint?> CleanupPeriodMaxStoreDays
		{
			get { return GetValue<IValueEditor<uint?>>(CleanupPeriodMaxStoreDaysProperty); }
			private set { SetValue(CleanupPeriodMaxStoreDaysProperty, value); }
		}

		#endregion

		#region CleanupPeriodMinCleanDays property

		/// <summary>
		/// Register the CleanupPeriodMinCleanDays property so it is known in the class.
		/// </summary>
		public static readonly PropertyData CleanupPeriodMinCleanDaysProperty = RegisterProperty<StationConfiguratorViewModel, IValueEditor<uint?>>(model => model.CleanupPeriodMinCleanDays, default(IValueEditor<uint?>), null, false);

		/// <summary>
		/// Gets or sets the CleanupPeriodMinCleanDays value.
		/// </summary>
		public IValueEditor<uint?> CleanupPeriodMinCleanDays
		{
			get { return GetValue<IValueEditor<uint?>>(CleanupPeriodMinCleanDaysProperty); }
			private set { SetValue(CleanupPeriodMinCleanDaysProperty, value); }
		}

		#endregion

		#region constructors

		public StationConfiguratorViewModel(IStationConfiguratorScreen Screen, IGasKitNavigation GasKitNavigation, ILanguageService LanguageService,
		                                    IValueEditorFactory ValueEditorFactory, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory, IGkCommandFactory GkCommandFactory)
			: base(Screen, GasKitNavigation, GkCommandFactory)
		{
			Argument.IsNotNull("LanguageService", LanguageService);
			Argument.IsNotNull("Screen", Screen);
			Argument.IsNotNull("Screen.StationConfigurator", Screen.StationConfigurator);
			Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

			m_LanguageService = LanguageService;

			m_ValueEditorFactory = ValueEditorFactory;

			m_StationConfigurator = Screen.StationConfigurator;
			
			m_AsyncItemsCollectionViewFactory = AsyncItemsCollectionViewFactory;

			if (m_StationConfigurator.Items.Count < 1)
			{
				m_StationConfigurator.Items.CollectionChanged += StationCollectionChanged;
			}
			else
			{
				InitStation();
			}
		}

		#endregion

		#region private functions

		/// <summary>
		/// Called when the viewmodel is closed.
		/// </summary>
		/// <param name="result">The result.</param>
		protected override void OnClosed(bool? result)
		{
			m_StationConfigurator.Items.CollectionChanged -= StationCollectionChanged;

			base.OnClosed(result);
		}
		private void InitStation()
		{
			if (m_StationConfigurator.Items.Count < 1)
			{
				return;
			}

			m_Station = m_StationConfigurator.Items[0];

			Number = m_ValueEditorFactory.Create<uint?>(m_Station.Number, x => m_Station.SetNumber(x), "Station_SetNumber").Async(LibCommonCs.Values.ValueEditor.factories.EditorAsyncMode.EditorSingleTask).Build();

			Name = m_ValueEditorFactory.Create<string>(m_Station.Name, x => m_Station.SetName(x), "Station_SetName").Async(LibCommonCs.Values.ValueEditor.factories.EditorAsyncMode.EditorSingleTask).Build();
						
			CompanyName = m_ValueEditorFactory.Create<string>(m_Station.CompanyName, x => m_Station.SetCompanyName(x), "Station_SetCompanyName").Async(LibCommonCs.Values.ValueEditor.factories.EditorAsyncMode.EditorSingleTask).Build();

			Address = m_ValueEditorFactory.Create<string>(m_Station.Address, x => m_Station.SetAddress(x), "Station_SetAddress").Async(LibCommonCs.Values.ValueEditor.factories.EditorAsyncMode.EditorSingleTask).Build();

			NetSendTimeout = m_ValueEditorFactory.Create<uint?>(m_Station.NetSendTimeout, x => m_Station.SetNetSendTimeout(x), "Station_NetSendTimeout").Async(LibCommonCs.Values.ValueEditor.factories.EditorAsyncMode.EditorSingleTask).Build();

			NetReceiveTimeout = m_ValueEditorFactory.Create<uint?>(m_Station.NetReceiveTimeout, x => m_Station.SetNetReceiveTimeout(x), "Station_NetReceiveTimeout").Async(LibCommonCs.Values.ValueEditor.factories.EditorAsyncMode.EditorSingleTask).Build();
			
			RecognitionBroadcastPort = m_ValueEditorFactory.Create<uint?>(m_Station.RecognitionBroadcastPort, x => m_Station.SetRecognitionBroadcastPort(x), "Station_RecognitionBroadcastPort").Async(LibCommonCs.Values.ValueEditor.factories.EditorAsyncMode.EditorSingleTask).Build();

			CleanupPeriodMaxStoreDays = m_ValueEditorFactory.Create<uint?>(m_Station.CleanupPeriodMaxStoreDays, x => m_Station.SetCleanupPeriodMaxStoreDays(x), "Station_CleanupPeriodMaxStoreDays").Async(LibCommonCs.Values.ValueEditor.factories.EditorAsyncMode.EditorSingleTask).Build();

			CleanupPeriodMinCleanDays = m_ValueEditorFactory.Create<uint?>(m_Station.CleanupPeriodMinCleanDays, x => m_Station.SetCleanupPeriodMinCleanDays(x), "Station_CleanupPeriodMinCleanDays").Async(LibCommonCs.Values.ValueEditor.factories.EditorAsyncMode.EditorSingleTask).Build();

			SolroZoGoodsProcessingAddress = m_ValueEditorFactory.Create<string>(m_Station.SolroZoGoodsProcessingAddress, x => m_Station.SetSolroZoGoodsProcessingAddress(x), "Station.SetSolroZoGoodsProcessingAddress").Async(LibCommonCs.Values.ValueEditor.factories.EditorAsyncMode.EditorSingleTask).Build();
			
			SolroZoGoodsSslCertificate = m_ValueEditorFactory.Create<string>(m_Station.SolroZoGoodsSslCertificate, x => m_Station.SetSolroZoGoodsSslCertificate(x), "Station.SetSolroZoGoodsSslCertificate").Async(LibCommonCs.Values.ValueEditor.factories.EditorAsyncMode.EditorSingleTask).Build();

			SolroZoFuelProcessingAddress = m_ValueEditorFactory.Create<string>(m_Station.SolroZoFuelProcessingAddress, x => m_Station.SetSolroZoFuelProcessingAddress(x), "Station_SetSolroZoFuelProcessingAddress").Async(LibCommonCs.Values.ValueEditor.factories.EditorAsyncMode.EditorSingleTask).Build();
			
			SolroZoFuelSslCertificate = m_ValueEditorFactory.Create<string>(m_Station.SolroZoFuelSslCertificate, x => m_Station.SetSolroZoFuelSslCertificate(x), "Station_SetSolroZoFuelSslCertificate").Async(LibCommonCs.Values.ValueEditor.factories.EditorAsyncMode.EditorSingleTask).Build();

			IsDashboard2Enable = m_ValueEditorFactory.Create<bool?>(m_Station.IsDashboard2Enable, x => m_Station.SetIsDashboard2Enable(x), "Station_SetIsDashboard2Enable").Async(LibCommonCs.Values.ValueEditor.factories.EditorAsyncMode.EditorSingleTask).Build();

			IsAutoFuelPriceFromBradeto = m_ValueEditorFactory.Create<bool?>(m_Station.IsAutoFuelPriceFromBradeto, x => m_Station.SetIsAutoFuelPriceFromBradeto(x), "Station_SetIsAutoFuelPriceFromBradeto").Async(LibCommonCs.Values.ValueEditor.factories.EditorAsyncMode.EditorSingleTask).Build();
			
			SolroZoDashboardAddress = m_ValueEditorFactory.Create<string>(m_Station.SolroZoDashboardAddress, x => m_Station.SetSolroZoDashboardAddress(x), "Station_SetSolroZoDashboardAddress").Async(LibCommonCs.Values.ValueEditor.factories.EditorAsyncMode.EditorSingleTask).Build();

			GasKitArchivePath = m_ValueEditorFactory.Create<string>(m_Station.GasKitArchivePath, S => m_Station.SetGasKitArchivePath(S), "Station_SetGasKitArchivePath").Async(LibCommonCs.Values.ValueEditor.factories.EditorAsyncMode.EditorSingleTask).Build();

			InitCurrencies(m_AsyncItemsCollectionViewFactory);
			InitLogLevels(m_AsyncItemsCollectionViewFactory);
			InitLanguages(m_AsyncItemsCollectionViewFactory);
		}

		private void InitLanguages(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
		{
			Languages = AsyncItemsCollectionViewFactory.Create<TGkLanguage?, TGkLanguage?>(
				GetEnumLanguages(),
				m_Station.SystemLanguage,
				Language => Language,
				param => m_Station.SetSystemLanguage(param),
				"Station_SetSystemLanguage").Async(LibCommonCs.Values.ValueEditor.factories.EditorAsyncMode.EditorSingleTask).Build();
		}

		private IList<TGkLanguage?> GetEnumLanguages()
		{
			var EnumItems = EnumItemsListGenerator.GetNullableItems<TGkLanguage>(default(TGkLanguage));

			EnumItems.Remove(TGkLanguage.GkLanguageDortebexDisplay);
			EnumItems.Remove(TGkLanguage.GkLanguageDortebex);
			EnumItems.Remove(TGkLanguage.GkLanguageEnd10_2);
			EnumItems.Remove(TGkLanguage.GkLanguageEnd10_1);
			EnumItems.Remove(TGkLanguage.GkLanguageEnd10);
			EnumItems.Remove(TGkLanguage.GkLanguageEnd9);
			EnumItems.Remove(TGkLanguage.GkLanguageEnd11);

			EnumItems.Insert(0, TGkLanguage.GkLanguageEnd9); //Default language

			EnumItems.Add(TGkLanguage.GkLanguageEnd11);
			EnumItems.Add(TGkLanguage.GkLanguageDortebex);
			EnumItems.Add(TGkLanguage.GkLanguageDortebexDisplay);
			

			return EnumItems;
		}

		private void StationCollectionChanged(object Sender, NotifyCollectionChangedEventArgs NotifyCollectionChangedEventArgs)
		{
			InitStation();
		}

		private void InitLogLevels(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
		{
			var EnumItems = EnumItemsListGenerator.GetNullableItems<TLogLevels>(TLogLevels.GkTopLogLevel);

			LogLevels = AsyncItemsCollectionViewFactory.Create<TLogLevels?, TLogLevels?>(
				EnumItems,
				m_Station.LogLevel,
				LogLevel => LogLevel,
				param => m_Station.SetLogLevel(param),
				"Station_SetLogLevel").Async(LibCommonCs.Values.ValueEditor.factories.EditorAsyncMode.EditorSingleTask).Build();
		}

		private void InitCurrencies(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
		{
			var items = new List<TCurrencies?>
			{
				TCurrencies.GkCurrencyNIS,
				TCurrencies.GkCurrencyEED,
				TCurrencies.GkCurrencyEEK,
				TCurrencies.GkCurrencyIEP,
				TCurrencies.GkCurrencyGRD,
				TCurrencies.GkCurrencyESP,
				TCurrencies.GkCurrencyFRF,
				TCurrencies.GkCurrencyIDR,
				TCurrencies.GkCurrencyILS,
				TCurrencies.GkCurrencyINT,
				TCurrencies.GkCurrencyINR,
				TCurrencies.GkCurrencyISK,
				TCurrencies.GkCurrencyITL,
				TCurrencies.GK_MONEY_CFG_JPY,
				TCurrencies.GkCurrencyKRW,
				TCurrencies.GkCurrencyLUF,
				TCurrencies.GK_MONEY_CFG_USD,
				TCurrencies.GK_MONEY_CFG_EURO
			};

			Currencies = AsyncItemsCollectionViewFactory.Create<TCurrencies?, TCurrencies?>(
				items,
				m_Station.Currency,
				Currency => Currency,
				param => m_Station.SetCurrency(param),
				"Station_SetCurrency").Async(LibCommonCs.Values.ValueEditor.factories.EditorAsyncMode.EditorSingleTask).Build();
		}
		#endregion
	}
}
