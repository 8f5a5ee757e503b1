/*
 * Extends the templates manager so it can add the default group and named groups.
 */
namespace GkLogViewTypesLib.Models.LogViewManager.SourcersTemplates
{
	public interface ISourcersTemplatesController : ISourcersTemplatesManager
	{
		ITemplatesGroup AddDefaultGroup ( string Name );
		ITemplatesGroup AddGroup		( string Name );
	}
}
