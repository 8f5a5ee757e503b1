/*
 * Parameter contract for SolroZoCards payments that points back to its owning pay mode and holds
 * the processing URL, the SSL certificate and the last check error. It also groups four
 * card-category parameter sets and keeps collections of fuel-kind bindings and department
 * bindings.
 */
using System.Collections.ObjectModel;

using CoreCli;
using CoreCs.Values.common;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.PayMode.Params.SolroZoCardsSpecificParams;
using LibCommonCs;
using LibCommonCs.Observable;

namespace ObraLix.Models.Configuration.PayMode.Params
{
	/// <summary>
	/// SolroZoCards payment method params
	/// </summary>
	public interface ISolroZoCardsParams : IParams
	{
		IPayMode PayMode { get; }

		IValidatableValue<string> ProcessingUrl { get; }
		IValidatableValue<string> SslCertificate { get; }
		/// <summary>
		/// LastCheckError and IsGotLastCheckError have no setters in this contract, unlike
		/// ProcessingUrl and SslCertificate.
		/// </summary>
		IValidatableValue<string> LastCheckError { get; }
		IValidatableValue<bool?> IsGotLastCheckError { get; }

		ISolroZoCardsAccountCardsParams AccountCardsParams { get; }
		ISolroZoCardsDiscountCardsParams DiscountCardsParams { get; }
		ISolroZoCardsLiterFundCardsParams LiterFundCardsParams { get; }
		ISolroZoCardsMoneyFundCardsParams MoneyFundCardsParams { get; }

		ObservableCollection<IFuelKindBinding> FuelKindBindings { get; }
		ObservableCollection<IDepartmentBinding> DepartmentBindings { get; }


		Result SetProcessingUrl( string ProcessingUrl );
		Result SetSslCertificate(string SslCertificate);

		Result ClearSolroZoCardsBindings();
	}
}
