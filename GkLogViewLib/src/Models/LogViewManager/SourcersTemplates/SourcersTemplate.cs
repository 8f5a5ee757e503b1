/*
 * Holds a named, editable list of sourcer parameters for one template. The name is stored in a
 * DispatcherEditableValue, exposed read-only through IValue and changed only through SetName.
 * AddSourcer appends a new SourcerParams to the observable collection and returns it for the
 * caller to fill in, and Clear empties the list but keeps the name.
 */
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using CoreCs.Values.common.Value;
using GkLogViewTypesLib.Models.LogViewManager.SourcersTemplates;

namespace GkLogViewLib.Models.LogViewManager.SourcersTemplates
{
  class SourcersTemplate : ISourcersTemplate, ISourcersTemplateParams
  {
    private readonly DispatcherEditableValue<string> m_Name = new DispatcherEditableValue<string>();
    private readonly DispatcherEditableValue<bool> m_IsEnabled = new DispatcherEditableValue<bool>();

    public SourcersTemplate()
    {
      Sourcers = new ObservableCollection<ISourcerParams>();
    }

    public IValue<string> Name { get { return m_Name; }}

    public ObservableCollection<ISourcerParams> Sourcers { get; private set; }

    public void SetName(string NewName)
    {
      m_Name.Value = NewName;
    }

    public ISourcerParams AddSourcer()
    {
      var Sourcer = new SourcerParams();
      Sourcers.Add(Sourcer);
      return Sourcer;
    }

    public void Clear()
    {
      Sourcers.Clear();
    }
  }

}
