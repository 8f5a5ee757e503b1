namespace ObraLix.ViewModels.Pos.LocalProcessing {
	/// <summary>
	/// Вспомогательный класс <see cref="LocalGroupsGridColumnHeaders"/>.
	/// </summary>
	public static class LocalGroupsGridHelper {
		/// <summary>
		/// Приведение к строке.
		/// </summary>
		public static string ToString(this LocalGroupsGridColumnHeaders Kind) {
			return Kind.ToString();
		}

		/// <summary>
		/// Парсинг из имени.
		/// </summary>
		public static LocalGroupsGridColumnHeaders Parse(string KindName) {
			LocalGroupsGridColumnHeaders Result;
			if(!Catel.Enum<LocalGroupsGridColumnHeaders>.TryParse(KindName, out Result)) {
				return LocalGroupsGridColumnHeaders.Undefined;
			}
			return Result;
		}
	}
}
