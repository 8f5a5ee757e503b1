/*
 * Creates both sides of sourcer template handling: Create returns a new SourcersTemplatesManager
 * as the controller, and CreateStorage returns a SourcersTemplatesStorage bound to a directory and
 * log. The factory holds no state, so each call gives a new instance.
 */
using CoreCli.Log;

using GkLogViewTypesLib.Models.LogViewManager.factories;
using GkLogViewTypesLib.Models.LogViewManager.SourcersTemplates;

using GkLogViewLib.Models.LogViewManager.SourcersTemplates;

namespace GkLogViewLib.Models.LogViewManager.factories
{
    public class SourcersTemplatesManagerFactory : ISourcersTemplatesManagerFactory
    {
        //==============================================================================
        //      Creation 
        //==============================================================================
        public ISourcersTemplatesController Create ()
        {
            return  new SourcersTemplatesManager ();
        }

        //------------------------------------------------------------------------------
        public ISourcersTemplatesStorage CreateStorage ( string TemplatesDirectory, ILog Log)
        {
            // The directory and log are passed straight through, with no checks made here.
            return  new SourcersTemplatesStorage ( TemplatesDirectory, Log);
        }
    } // class SourcersTemplatesManagerFactory

} // namespace
