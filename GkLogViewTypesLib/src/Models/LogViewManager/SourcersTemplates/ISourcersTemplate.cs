/*
 * Declares a named template that holds sourcer entries; AddSourcer returns an ISourcerParams
 * entry, and Clear removes the entries.
 */
using CoreCs.Values.common.Value;

namespace GkLogViewTypesLib.Models.LogViewManager.SourcersTemplates
{
	public interface ISourcersTemplate : ISourcersTemplateParams
	{
		IValue<string>						 Name					 { get; }

		void								 SetName				( string NewName );

		ISourcerParams						 AddSourcer				( );
		void								 Clear					( );
	}
}
