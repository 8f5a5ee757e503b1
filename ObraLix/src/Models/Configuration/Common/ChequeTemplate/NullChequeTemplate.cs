/*
 * Null-object cheque template: getters return fixed empty or false values, and SetSource and
 * SetSourcePayMode return the null-object result without storing anything. Source is the only
 * value this class creates itself.
 */
#region Using

using System.Collections.ObjectModel;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.PayMode;
using ObraLix.Models.Configuration.Common.ChequeTemplate;

#endregion

namespace ObraLix.Models.Configuration.Common.ChequeTemplate
{
  public class NullChequeTemplate : NullTemplate, IChequeTemplate
  {
    public NullChequeTemplate()
    {
      // Source has a private setter and is assigned only here, so it keeps this one empty value
      // for the object's whole life.
      Source = new ValidatableValue<TPayModeTemplateSource?>();
    }
    public IValidatableValue<TPayModeTemplateSource?> Source { get; private set; }
    public IValidatableValue<Id<CPayMode>> SourcePayMode { get { return m_ValuePayModeId; } }
    public ObservableCollection<Id<CPayMode>> PossibleTemplatePayModes { get { return m_ListPayModeId; } }
    /// <summary>
    /// The argument is ignored, so reading Source after this call still gives the empty value made
    /// in the constructor.
    /// </summary>
    public Result SetSource(TPayModeTemplateSource? PayModeTemplateSource) { return m_NullObjectMethodResult; }
    public Result SetSourcePayMode(Id<CPayMode> SourcePayMode) { return m_NullObjectMethodResult; }
  }
}
