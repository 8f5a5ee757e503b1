/*
 * Exposes the default template group and the observable list of groups, and declares how a
 * template is removed.
 */
using System.Collections.ObjectModel;

namespace GkLogViewTypesLib.Models.LogViewManager.SourcersTemplates
{
	public interface ISourcersTemplatesManager
	{
		ITemplatesGroup							DefaultGroup			 { get; }
		ObservableCollection<ITemplatesGroup>	Groups					 { get; }

		void RemoveTemplate( ISourcersTemplate SourcersTemplate );
	}
}
