namespace GkLogViewTypesLib.Models.LogViewManager
{
	public enum SearchDirections { Next, Prev };
}
