namespace GasKitUI.Views.Pos.LocalProcessing.Cards
{
	/// <summary>
	/// Названия шаблонов заголовков, как статических так и динамических
	/// </summary>
	static class ColumnHeaderKeys
	{
		public const string FuelKind = "FuelKindHeaderTemplate";
		public const string CardNum  = "CardNum";
		public const string GroupName = "GroupHeaderTemplate";
	}
}
