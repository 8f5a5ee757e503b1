/*
 * Null-object template: CanEdit reads false, the template list and preview are empty, and
 * SetTemplate returns the null-object result without keeping the text.
 */
#region Using

using System;
using System.Collections.ObjectModel;
using CoreCli;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;

#endregion

namespace ObraLix.Models.Configuration.Common.ChequeTemplate
{
  public class NullTemplate : NullModelBase, ITemplate
  {
    public IValidatableValue<bool?> CanEdit { get { return m_ValueNullableBoolFalse; } }
    public ObservableCollection<IValidatableValue<string>> Template { get { return m_ListValueString; } }
    public IValue<string> TemplatePreview { get { return m_ValueStringEmpty; } }
    public Result SetTemplate(string Template) { return m_NullObjectMethodResult; }

    public event EventHandler TemplateUpdated;
    protected virtual void OnTemplateUpdated()
    {
      // The delegate is copied to a local first, so a subscriber removed between the null check
      // and the call cannot make the call throw.
      var Handler = TemplateUpdated;
      if (Handler != null) Handler(this, EventArgs.Empty);
    }
  }
}
