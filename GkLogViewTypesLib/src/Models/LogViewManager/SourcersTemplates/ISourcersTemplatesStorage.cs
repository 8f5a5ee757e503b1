/*
 * Declares a template store tied to TemplatesDirectory; it saves one group or a list of groups,
 * and loads into a templates controller.
 */
using System.Collections.Generic;

namespace GkLogViewTypesLib.Models.LogViewManager.SourcersTemplates
{
	public interface ISourcersTemplatesStorage
	{
		string							 TemplatesDirectory		 { get; }

		void							 Save					( ITemplatesGroup Group );
		void							 Save					( IList<ITemplatesGroup> Groups );

		void							 Load					( ISourcersTemplatesController Manager );
	}
}
