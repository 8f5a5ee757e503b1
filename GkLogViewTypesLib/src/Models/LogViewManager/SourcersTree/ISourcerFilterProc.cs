/*
 * Declares a test of whether a sourcer is valid, plus an event that asks for the filter to run
 * again.
 */
using System;


namespace GkLogViewTypesLib.Models.LogViewManager.SourcersTree
{
	public interface ISourcerFilterProc
	{
		bool	IsSourcerValid( ISourcer Sourcer );
		
		event EventHandler FilterRequested;	
	}
}
