/*
 * Exposes the observable list of sourcer parameter entries that ApplySourcerTemplate takes.
 */
using System.Collections.ObjectModel;

namespace GkLogViewTypesLib.Models.LogViewManager.SourcersTemplates
{
	public interface ISourcersTemplateParams
	{
			ObservableCollection<ISourcerParams>	 Sourcers	 { get; }
	}
}
