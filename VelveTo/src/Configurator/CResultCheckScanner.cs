namespace VelveTo.Configurator
{
	using CoreCli;

	// Результаты проверки связи со сканером
	public static class CResultCheckScanner
	{
		public static readonly Result ConnectionError = ResCode.ScannerConnectionError;
	}
}
