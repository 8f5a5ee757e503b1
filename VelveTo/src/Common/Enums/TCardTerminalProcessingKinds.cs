/*
 * Lists the card terminal processing protocols the system supports. The members have no explicit
 * values, so they count up from zero, and inserting a member shifts every later value.
 */
namespace VelveTo.Common.Enums
{
	/// <summary>
	/// Перечисляем все поддерживаемые системой протоколов
	/// для обработки бонусных карт.
	/// </summary>
	public enum TCardTerminalProcessingKinds
	{
		/// <summary>
		/// This member is first, so its value is zero, which is the default for an uninitialised
		/// field of this enum.
		/// </summary>
		CTPKUndefined,
		CTPKDemoSum,
		CTPKSberbank,
		CTPKUniteller,
		CTPKNorrodexMerchantApi,
		CTPKInpas,
		CTPKArcus2,
		CTPKPBF,
		CTPKDushanbeCitySum,
		CTPKDushanbeCitySumQR,
		CTPKDushanbeCitySumExtended,
		CTPKDushanbeCitySumExtendedQR,
		CTPKDemoLitre,
		CTPKFuelBusinessSberbank,
		CTPKCBTQR,
		CTPKCBTCard,
		CTPKCBTCardSipos,
		CTPKTrpos,
		CTPKPetrolPlusFunds,
		CTPKPetrolPlusLoyalty,
		CTPKTinkoffSBP,
		CTPKKaspiPay,
		CTPKAzry,
		CTPKHalyk,
	}
}
