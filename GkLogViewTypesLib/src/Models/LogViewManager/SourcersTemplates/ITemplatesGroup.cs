/*
 * Declares a named group that holds an observable list of sourcer templates, with methods to add a
 * template and to remove one.
 */
using System.Collections.ObjectModel;

namespace GkLogViewTypesLib.Models.LogViewManager.SourcersTemplates
{
	public interface ITemplatesGroup
	{
		string										 Name					{ get; }
		ObservableCollection<ISourcersTemplate>		 Templates				{ get; }

		ISourcersTemplate							 AddTemplate			( );
		void										 RemoveTemplate			( ISourcersTemplate TemplateToRemove );
	}
}
