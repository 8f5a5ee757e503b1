/*
 * Models the station configuration: it caches the station's settings read from a station
 * configurator and forwards changes back to that configurator. UpdateData fetches the station by
 * Id and has it fill each cached value, then turns 0 into null for the port and the two cleanup
 * periods. Setters for enums, flags, the station number and the timeouts refuse null with
 * Result.InvalidArg. String setters pass their value through unchanged. The three optional numbers
 * send 0 in place of null, so 0 and null mean the same unset value in both directions.
 */
using System;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.Station;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.Station.impl
{
    internal class Station : ConfiguratorModel<CStation, IGkConfigurator<CStation>>, IStation
	{
		/// <summary>
		/// This is the base model's configurator cast to the station interface. Every setter below
		/// goes through it, so the configurator must implement IGkStationConfigurator.
		/// </summary>
		private readonly IGkStationConfigurator m_GkStationConfigurator;

		/// <summary>
		/// These are cached values filled by UpdateData. Each property returns the same instance,
		/// so a caller holding it sees later updates without reading the property again.
		/// </summary>
		private readonly ValidatableValue<TLogLevels?> m_LogLevel = new ValidatableValue<TLogLevels?>();
		private readonly ValidatableValue<TGkLanguage?> m_SystemLanguage = new ValidatableValue<TGkLanguage?>();
		/// <summary>
		/// The station code is held as uint? here but is sent to the configurator as int by
		/// SetNumber.
		/// </summary>
		private readonly ValidatableValue<uint?> m_Number = new ValidatableValue<uint?>();
		private readonly ValidatableValue<TCurrencies?> m_Currency = new ValidatableValue<TCurrencies?>();
		private readonly ValidatableValue<string> m_Name = new ValidatableValue<string>();
		private readonly ValidatableValue<string> m_Address = new ValidatableValue<string>();
		private readonly ValidatableValue<string> m_CompanyName = new ValidatableValue<string>();
		private readonly ValidatableValue<string> m_SupportPhone = new ValidatableValue<string>();

		/// <summary>
		/// Service addresses, certificates and the archive path are plain strings, and this class
		/// checks none of them on set.
		/// </summary>
		private readonly ValidatableValue<string> m_SolroZoGoodsProcessingAddress = new ValidatableValue<string>();
		private readonly ValidatableValue<string> m_SolroZoGoodsSslCertificate = new ValidatableValue<string>();
		private readonly ValidatableValue<string> m_SolroZoFuelProcessingAddress = new ValidatableValue<string>();
		private readonly ValidatableValue<string> m_SolroZoFuelSslCertificate = new ValidatableValue<string>();
		/// <summary>
		/// Flags are nullable so an unread value can be told apart from false; the setters refuse
		/// null.
		/// </summary>
		private readonly ValidatableValue<bool?> m_IsDashboard2Enable = new ValidatableValue<bool?>();
		private readonly ValidatableValue<bool?> m_IsAutoFuelPriceFromBradeto = new ValidatableValue<bool?>();
		private readonly ValidatableValue<string> m_SolroZoDashboardAddress = new ValidatableValue<string>();
		private readonly ValidatableValue<string> m_GasKitArchivePath = new ValidatableValue<string>();

        /// <summary>
        /// For the network timeouts, null is refused on set, and a 0 read back stays 0, unlike the
        /// three fields below.
        /// </summary>
        private readonly ValidatableValue<uint?> m_NetSendTimeout = new ValidatableValue<uint?>();
        private readonly ValidatableValue<uint?> m_NetReceiveTimeout = new ValidatableValue<uint?>();
        /// <summary>
        /// For the port and cleanup periods, a stored 0 is shown as null (see
        /// CorrectIntToNullable), and the matching setters send null as 0.
        /// </summary>
        private readonly ValidatableValue<uint?> m_RecognitionBroadcastPort = new ValidatableValue<uint?>();
	    private readonly ValidatableValue<uint?> m_CleanupPeriodMaxStoreDays = new ValidatableValue<uint?>();
        private readonly ValidatableValue<uint?> m_CleanupPeriodMinCleanDays = new ValidatableValue<uint?>();

        /// <summary>
        /// The configurator goes to the base model and is also kept through an 'as' cast. A
        /// configurator of another type leaves m_GkStationConfigurator null.
        /// </summary>
        public Station(Id<CStation> Id, IGkConfigurator<CStation> GkStationGkStationConfigurator, ILog Log) : base(Id, GkStationGkStationConfigurator, Log)
		{
		    m_GkStationConfigurator = GkStationGkStationConfigurator as IGkStationConfigurator;
		}

        /// <summary>
        /// Refreshes every cached value from the configurator's current station item.
        /// </summary>
        protected override void UpdateData(IGkConfigurator<CStation> GkStationConfigurator)
        {
            var Station = GkStationConfigurator.FetchItem(Id) as IGkStation; 
            // If the item is missing or not an IGkStation, every cached value keeps its previous
            // contents.
            if (Station == null)
            {
                return;
            }
            // Each getter writes into the field passed to it.
            Station.GetStationCode(m_Number);
            Station.GetLogLevel(m_LogLevel);


            Station.GetCurrency(m_Currency);
            Station.GetStationName(m_Name);
            Station.GetStationAddress(m_Address);
            Station.GetCompanyName(m_CompanyName);
            Station.GetSupportPhone(m_SupportPhone);
            Station.GetGkLanguage(m_SystemLanguage);
            Station.GetSolroZoGoodsProcessingAddress(m_SolroZoGoodsProcessingAddress);
            Station.GetSolroZoGoodsSslCertificate(m_SolroZoGoodsSslCertificate);
            Station.GetSolroZoFuelProcessingAddress(m_SolroZoFuelProcessingAddress);
            Station.GetSolroZoFuelSslCertificate(m_SolroZoFuelSslCertificate);
            Station.GetSolroZoDashboardAddress(m_SolroZoDashboardAddress);
            Station.GetIsDashboard2Enable(m_IsDashboard2Enable);
            Station.GetIsAutoFuelPriceFromBradeto(m_IsAutoFuelPriceFromBradeto);
            Station.GetGasKitArchivePath(m_GasKitArchivePath);
            Station.GetNetSendTimeout(m_NetSendTimeout);
            Station.GetNetReceiveTimeout(m_NetReceiveTimeout);
            Station.GetRecognitionBroadcastPort(m_RecognitionBroadcastPort);
            Station.GetCleanupPeriodMaxStoreDays(m_CleanupPeriodMaxStoreDays);
            Station.GetCleanupPeriodMinCleanDays(m_CleanupPeriodMinCleanDays);

            // This must run after the getters above, because it rewrites their raw 0 as null. For
            // example, a stored port of 0 becomes null while 5000 stays 5000.
            CorrectIntToNullable(m_RecognitionBroadcastPort);
            CorrectIntToNullable(m_CleanupPeriodMaxStoreDays);
            CorrectIntToNullable(m_CleanupPeriodMinCleanDays);
        }

        /// <summary>
        /// Maps 0 to null in place and leaves null and non-zero values untouched. It is the inverse
        /// of the null-to-0 mapping in the optional-number setters.
        /// </summary>
        private static void CorrectIntToNullable(ValidatableValue<uint?> Var)
        {
            var VarValue = Var.Value;
            if (VarValue != null)
            {
                if (VarValue.Value == 0)
                {
                    Var.Value = null;
                }
            }
        }


        #region IStation Members

        /// <summary>
        /// Each property exposes the cached field itself. Its value changes when UpdateData runs,
        /// not when a setter succeeds.
        /// </summary>
        public IValidatableValue<uint?> Number
		{
			get { return m_Number; }
		}

		public IValidatableValue<TLogLevels?> LogLevel
		{
			get { return m_LogLevel; }
		}

		public IValidatableValue<TGkLanguage?> SystemLanguage
		{
            get { return m_SystemLanguage; }
		}

		public IValidatableValue<TCurrencies?> Currency
		{
			get { return m_Currency; }
		}

		public IValidatableValue<string> Name
		{
			get { return m_Name; }
		}

        public IValidatableValue<string> Address
		{
			get { return m_Address; }
		}

		public IValidatableValue<string> CompanyName
		{
			get { return m_CompanyName; }
		}

		public IValidatableValue<string> SupportPhone
		{
			get { return m_SupportPhone; }
		}

		public IValidatableValue<string> SolroZoGoodsProcessingAddress
		{
			get { return m_SolroZoGoodsProcessingAddress; }
		}

		public IValidatableValue<string> SolroZoGoodsSslCertificate
		{
			get { return m_SolroZoGoodsSslCertificate; }
		}

		public IValidatableValue<string> SolroZoFuelProcessingAddress
		{
			get { return m_SolroZoFuelProcessingAddress; }
		}

		public IValidatableValue<string> SolroZoFuelSslCertificate
		{
			get { return m_SolroZoFuelSslCertificate; }
		}

		public IValidatableValue<bool?> IsDashboard2Enable
		{
			get { return m_IsDashboard2Enable; }
		}

		public IValidatableValue<bool?> IsAutoFuelPriceFromBradeto
		{
			get { return m_IsAutoFuelPriceFromBradeto; }
		}

		public IValidatableValue<string> SolroZoDashboardAddress
		{
			get { return m_SolroZoDashboardAddress; }
		}

		public IValidatableValue<string> GasKitArchivePath
		{
			get { return m_GasKitArchivePath; }
		}

		public IValidatableValue<uint?> NetSendTimeout
        {
            get { return m_NetSendTimeout; }
        }

        public IValidatableValue<uint?> NetReceiveTimeout 
        {
            get { return m_NetReceiveTimeout; }
        }

        public IValidatableValue<uint?> RecognitionBroadcastPort
        {
            get { return m_RecognitionBroadcastPort; }
        }

        public IValidatableValue<uint?> CleanupPeriodMaxStoreDays
        {
            get { return m_CleanupPeriodMaxStoreDays; }
        }

        public IValidatableValue<uint?> CleanupPeriodMinCleanDays
        {
            get { return m_CleanupPeriodMinCleanDays; }
        }

        /// <summary>
        /// Null returns InvalidArg without calling the configurator. A value is cast from uint to
        /// int, so 12 goes through as 12, while in an unchecked context 3000000000 becomes
        /// -1294967296. The cache is not updated here.
        /// </summary>
        public CoreCli.Result SetNumber(uint? Number)
        {
            if (!Number.HasValue)
            {
                return Result.InvalidArg;
            }
            return m_GkStationConfigurator.SetNumber((int)Number);    
        }

        /// <summary>
        /// Null returns InvalidArg, and the enum value is passed through as is.
        /// </summary>
        public CoreCli.Result SetLogLevel(TLogLevels? LogLevel)
        {
            if(!LogLevel.HasValue)
            {
                return Result.InvalidArg;
            }
            return m_GkStationConfigurator.SetLogLevel(LogLevel.Value);     
        }

        /// <summary>
        /// As in SetLogLevel, null returns InvalidArg and the configurator is not called.
        /// </summary>
        public CoreCli.Result SetCurrency(TCurrencies? Currency)
        {
            if (!Currency.HasValue)
            {
                return Result.InvalidArg;
            }
            return m_GkStationConfigurator.SetCurrency(Currency.Value);     
        }

        /// <summary>
        /// Null and empty strings are passed straight to the configurator, and this class adds no
        /// check.
        /// </summary>
        public CoreCli.Result SetName(String Name)
        {
            return m_GkStationConfigurator.SetName(Name);    
        }

        public CoreCli.Result SetAddress(String Address)
        {
            return m_GkStationConfigurator.SetAddress(Address);    
        }

        public CoreCli.Result SetCompanyName(String CompanyName)
        {
            return m_GkStationConfigurator.SetCompanyName(CompanyName);   
        }

        public CoreCli.Result SetSupportPhone(String SupportPhone)
        {
            return m_GkStationConfigurator.SetSupportPhone(SupportPhone);    
        }

        /// <summary>
        /// The property is SystemLanguage, but the value goes to SetGkLanguage and UpdateData reads
        /// it back through GetGkLanguage.
        /// </summary>
        public CoreCli.Result SetSystemLanguage(TGkLanguage? GkLanguage)
        {
            if (!GkLanguage.HasValue)
            {
                return Result.InvalidArg;
            }
            return m_GkStationConfigurator.SetGkLanguage(GkLanguage.Value);     
        }

        public CoreCli.Result SetSolroZoGoodsProcessingAddress(String SolroZoGoodsProcessingAddress)
        {
            return m_GkStationConfigurator.SetSolroZoGoodsProcessingAddress(SolroZoGoodsProcessingAddress);
        }

        public CoreCli.Result SetSolroZoGoodsSslCertificate(String SolroZoGoodsSslCertificate)
        {
            return m_GkStationConfigurator.SetSolroZoGoodsSslCertificate(SolroZoGoodsSslCertificate);
        }

        public CoreCli.Result SetSolroZoFuelProcessingAddress(String SolroZoFuelProcessingAddress)
        {
            return m_GkStationConfigurator.SetSolroZoFuelProcessingAddress(SolroZoFuelProcessingAddress);
        }

        public CoreCli.Result SetSolroZoFuelSslCertificate(String SolroZoFuelSslCertificate)
        {
            return m_GkStationConfigurator.SetSolroZoFuelSslCertificate(SolroZoFuelSslCertificate);
        }

        /// <summary>
        /// A null flag is refused rather than treated as false.
        /// </summary>
        public CoreCli.Result SetIsDashboard2Enable(bool? IsDashboard2Enable)
        {
            if (!IsDashboard2Enable.HasValue)
            {
                return Result.InvalidArg;
            }
            return m_GkStationConfigurator.SetIsDashboard2Enable(IsDashboard2Enable.Value);
        }

        public CoreCli.Result SetIsAutoFuelPriceFromBradeto(bool? IsAutoFuelPriceFromBradeto)
        {
            if (!IsAutoFuelPriceFromBradeto.HasValue)
            {
                return Result.InvalidArg;
            }
            return m_GkStationConfigurator.SetIsAutoFuelPriceFromBradeto(IsAutoFuelPriceFromBradeto.Value);
        }

        public CoreCli.Result SetSolroZoDashboardAddress(String SolroZoDashboardAddress)
        {
            return m_GkStationConfigurator.SetSolroZoDashboardAddress(SolroZoDashboardAddress);     
        }

        public CoreCli.Result SetGasKitArchivePath(String GasKitArchivePath)
        {
            return m_GkStationConfigurator.SetGasKitArchivePath(GasKitArchivePath);   
        }

        /// <summary>
        /// For the timeouts, null is refused and the value is cast to int as in SetNumber. A
        /// timeout of 0 is sent as 0 and read back as 0, not null.
        /// </summary>
        public CoreCli.Result SetNetSendTimeout(uint? ValueNetSendTimeout)
        {
            if (!ValueNetSendTimeout.HasValue)
            {
                return Result.InvalidArg;
            }
            return m_GkStationConfigurator.SetNetSendTimeout((int)ValueNetSendTimeout);
        }

        public CoreCli.Result SetNetReceiveTimeout(uint? ValueNetReceiveTimeout)
        {
            if (!ValueNetReceiveTimeout.HasValue)
            {
                return Result.InvalidArg;
            }
            return m_GkStationConfigurator.SetNetReceiveTimeout((int)ValueNetReceiveTimeout);
        }

        /// <summary>
        /// Null is sent as 0, the value UpdateData turns back into null. Setting null and then
        /// updating shows null, and setting 0 also shows null after an update.
        /// </summary>
        public CoreCli.Result SetRecognitionBroadcastPort(uint? ValueRecognitionBroadcastPort)
        {
            int valueConfig = !ValueRecognitionBroadcastPort.HasValue ? 0 : (int)ValueRecognitionBroadcastPort.Value;
            return m_GkStationConfigurator.SetRecognitionBroadcastPort(valueConfig);
        }

        /// <summary>
        /// Uses the same null-to-0 mapping as SetRecognitionBroadcastPort: null becomes 0 and 30
        /// stays 30.
        /// </summary>
        public CoreCli.Result SetCleanupPeriodMaxStoreDays(uint? ValueCleanupPeriodMaxStoreDays)
        {
            int valueConfig = !ValueCleanupPeriodMaxStoreDays.HasValue ? 0 : (int)ValueCleanupPeriodMaxStoreDays.Value;
            return m_GkStationConfigurator.SetCleanupPeriodMaxStoreDays(valueConfig);
        }

        /// <summary>
        /// Uses the same mapping: null becomes 0, which UpdateData later shows as null.
        /// </summary>
        public CoreCli.Result SetCleanupPeriodMinCleanDays(uint? ValueCleanupPeriodMinCleanDays)
        {
            int valueConfig = !ValueCleanupPeriodMinCleanDays.HasValue ? 0 : (int)ValueCleanupPeriodMinCleanDays.Value;
            return m_GkStationConfigurator.SetCleanupPeriodMinCleanDays(valueConfig);
        }

        #endregion
	}
}
