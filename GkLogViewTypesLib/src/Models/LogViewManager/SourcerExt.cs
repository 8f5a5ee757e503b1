/*
 * Copies the view state of one sourcer onto another through the destination's setters: expanded,
 * selected, color and each per-level show flag.
 */
namespace GkLogViewTypesLib.Models.LogViewManager
{
	public static class SourcerExt
	{
		/// <summary>
		/// ShowAll is not copied directly, and the Result returned by each setter is discarded.
		/// </summary>
		public static void CopyTo(this ISourcer Sourcer, ISourcer Destination)
		{
			Destination.SetIsExpanded(Sourcer.IsExpanded.Value);
			Destination.SetIsSelected(Sourcer.IsSelected.Value);
			Destination.SetColor(Sourcer.Color.Value);
			Destination.SetShowDebug(Sourcer.ShowDebug.Value);
			Destination.SetShowTrace(Sourcer.ShowTrace.Value);
			Destination.SetShowInfo(Sourcer.ShowInfo.Value);
			Destination.SetShowWarning(Sourcer.ShowWarning.Value);
			Destination.SetShowError(Sourcer.ShowError.Value);
			Destination.SetShowFatal(Sourcer.ShowFatal.Value);
		}
	}
}
