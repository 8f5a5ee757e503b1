/*
 * Describes the station settings over CStation as a validatable configurator model. Each setting
 * is a validatable value: numbers, enums and flags are nullable, strings may be null, and each
 * setting has a matching Set method returning a Result. The settings cover identity and contact
 * text, log level, language and currency, SolroZo processing and dashboard addresses with
 * certificates, dashboard and fuel price flags, an archive path, network timeouts and a port, and
 * cleanup periods in days.
 */
namespace ObraLix.Models.Configuration.Station
{
	using Catel.Data;
	using Catel.Windows.Controls;
	using CoreCs.BaseTypes;
	using CoreCs.Values.common.Value;
	using ObraLix.Models.Configuration.Common;
	using VelveTo.Configurator;
	using CoreCli;

	public interface IStation : IConfiguratorModel<CStation>, IValidatableConfiguratorModel
	{
		IValidatableValue<System.Nullable<uint>> Number { get; }
		IValidatableValue<System.Nullable<TLogLevels>> LogLevel { get; }
		IValidatableValue<System.Nullable<TGkLanguage>> SystemLanguage { get; }
		IValidatableValue<System.Nullable<TCurrencies>> Currency { get; }
		IValidatableValue<string> Name { get; }
		IValidatableValue<string> Address { get; }
		IValidatableValue<string> CompanyName { get; }
		IValidatableValue<string> SupportPhone { get; }
		/// <summary>
		/// Goods and fuel each get their own address and certificate pair, and each part is set
		/// independently.
		/// </summary>
		IValidatableValue<string> SolroZoGoodsProcessingAddress { get; }
		IValidatableValue<string> SolroZoGoodsSslCertificate { get; }
		IValidatableValue<string> SolroZoFuelProcessingAddress { get; }
		IValidatableValue<string> SolroZoFuelSslCertificate { get; }
		IValidatableValue<System.Nullable<bool>> IsDashboard2Enable { get; }
		IValidatableValue<System.Nullable<bool>> IsAutoFuelPriceFromBradeto { get; }
		IValidatableValue<string> SolroZoDashboardAddress { get; }
		IValidatableValue<string> GasKitArchivePath { get; }
		/// <summary>
		/// The timeouts and the broadcast port are nullable uint, so negative values cannot be
		/// passed.
		/// </summary>
		IValidatableValue<System.Nullable<uint>> NetSendTimeout { get; }
		IValidatableValue<System.Nullable<uint>> NetReceiveTimeout { get; }
		IValidatableValue<System.Nullable<uint>> RecognitionBroadcastPort { get; }
		/// <summary>
		/// The interface declares no rule linking the two cleanup periods.
		/// </summary>
		IValidatableValue<System.Nullable<uint>> CleanupPeriodMaxStoreDays { get; }
		IValidatableValue<System.Nullable<uint>> CleanupPeriodMinCleanDays { get; }

		Result SetNumber(System.Nullable<uint> Number);
		Result SetLogLevel(System.Nullable<TLogLevels> LogLevel);
		Result SetCurrency(System.Nullable<TCurrencies> Currency);
		Result SetName(string Name);
		Result SetAddress(string Address);
		Result SetCompanyName(string CompanyName);
		Result SetSupportPhone(string SupportPhone);
		/// <summary>
		/// This method is declared out of property order; the order of Set methods carries no
		/// meaning in an interface.
		/// </summary>
		Result SetSystemLanguage(System.Nullable<TGkLanguage> SystemLanguage);
		Result SetSolroZoGoodsProcessingAddress(string SolroZoGoodsProcessingAddress);
		Result SetSolroZoGoodsSslCertificate(string SolroZoGoodsSslCertificate);
		Result SetSolroZoFuelProcessingAddress(string SolroZoFuelProcessingAddress);
		Result SetSolroZoFuelSslCertificate(string SolroZoFuelSslCertificate);
		Result SetIsDashboard2Enable(System.Nullable<bool> IsDashboard2Enable);
		Result SetIsAutoFuelPriceFromBradeto(System.Nullable<bool> IsAutoFuelPriceFromBradeto);
		Result SetSolroZoDashboardAddress(string SolroZoDashboardAddress);
		Result SetGasKitArchivePath(string GasKitArchivePath);
		/// <summary>
		/// From here on the parameters take a Value prefix; the name change does not affect callers
		/// that pass positional arguments.
		/// </summary>
		Result SetNetSendTimeout(System.Nullable<uint> ValueNetSendTimeout);
		Result SetNetReceiveTimeout(System.Nullable<uint> ValueNetReceiveTimeout);
		Result SetRecognitionBroadcastPort(System.Nullable<uint> ValueRecognitionBroadcastPort);
		Result SetCleanupPeriodMaxStoreDays(System.Nullable<uint> ValueCleanupPeriodMaxStoreDays);
		Result SetCleanupPeriodMinCleanDays(System.Nullable<uint> ValueCleanupPeriodMinCleanDays);
	}
}
