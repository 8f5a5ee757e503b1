/*
 * Declares how to create a templates controller, and how to create a templates storage from a
 * directory and a log.
 */
using CoreCli.Log;
using GkLogViewTypesLib.Models.LogViewManager.SourcersTemplates;

namespace GkLogViewTypesLib.Models.LogViewManager.factories
{
	public interface ISourcersTemplatesManagerFactory
	{
		ISourcersTemplatesController Create				( );

		ISourcersTemplatesStorage	CreateStorage		( string TemplatesDirectory, ILog Log );
	}
}
