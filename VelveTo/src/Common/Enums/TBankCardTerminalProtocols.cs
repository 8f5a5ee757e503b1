namespace VelveTo.Common.Enums
{
	/// <summary>
	/// Перечисляем все поддерживаемые системой протоколов
	/// для работы с БПК.
	/// </summary>
	public enum TBankCardTerminalProtocols
	{
		BCTUnknown,
		// Пользовательские драйверы протоколов
		BCTDemo,
		BCTSberbank,
		BCTUniteller,
		BCTNorrodexGasKit_obsolete_obsolete,
		BCTNorrodexMerchantApi,
		BCTInpas,
		BCTArcus2,
		BCTPBF,
		BCTDushanbeCity,
		BCTFuelBusinessSberbank,
		BCTCBT,
		BCTTrpos,
		BCTPetrolPlus,
		BCTPetrolPlusDemo,
		BCTTinkoffSBP,
		BCTTinkoffSBPDemo,
		BCTKaspiPay,
		BCTAzry,
		BCTHalyk,
		// Names the ObraLix model callers use.
		PetrolPlus_WEXpress = 20,
		TinkoffSBP_DravoZo = 21,
	}
}
