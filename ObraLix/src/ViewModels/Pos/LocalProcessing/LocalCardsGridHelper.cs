using Catel;

namespace ObraLix.ViewModels.Pos.LocalProcessing {
	/// <summary>
	/// Вспомогательный класс <see cref="LocalCardsGridColumnHeaders"/>
	/// </summary>
	public static class LocalCardsGridHelper {
		/// <summary>
		/// Приведение к строке
		/// </summary>
		public static string ToString(this LocalCardsGridColumnHeaders Kind) {
			return Kind.ToString();
		}

		/// <summary>
		/// Парсинг из имени
		/// </summary>
		public static LocalCardsGridColumnHeaders ParseColumnKind(string KindName) {
			LocalCardsGridColumnHeaders Result;
			if(!Enum<LocalCardsGridColumnHeaders>.TryParse(KindName, out Result)) {
				return LocalCardsGridColumnHeaders.Undefined;
			}
			return Result;
		}
	}
}
