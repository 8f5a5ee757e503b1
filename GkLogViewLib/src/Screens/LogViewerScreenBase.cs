/*
 * Base for log viewer screens that opt out of focus tracking: FocusState always yields the shared
 * NullFocusState, and any assigned value is discarded.
 */
using CoreCli.Log;

using LibCsServices.ScreenNavigation.Focus;
using LibCsServices.ScreenNavigation.impl;

namespace GkLogViewLib.Screens 
{
    public abstract class LogViewerScreenBase : ScreenBase
    {
        public LogViewerScreenBase(int ScreenType, ILog Log)
            : base(ScreenType, Log)
        {
        }

        public override IFocusState FocusState
        {
            get
            {
                return NullFocusState.Instance;
            }

            protected set { }
        }
    }
}
