/*
 * Adds a pay-mode source to the template contract; the source and source pay mode are read-only
 * validatable values, so callers change them through the Result-returning setters.
 */
using System.Collections.ObjectModel;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.PayMode;

namespace ObraLix.Models.Configuration.Common.ChequeTemplate
{
    public interface IChequeTemplate : ITemplate
    {
        IValidatableValue<TPayModeTemplateSource?> Source { get; }

        IValidatableValue<Id<CPayMode>> SourcePayMode { get; }
        /// <summary>
        /// Observable, so bound views follow additions and removals of candidate pay modes.
        /// </summary>
        ObservableCollection<Id<CPayMode>> PossibleTemplatePayModes { get; }

        Result SetSource(TPayModeTemplateSource? PayModeTemplateSource);
        Result SetSourcePayMode(Id<CPayMode> SourcePayMode);
    }

}
