/*
 * Keeps an observable list of template groups, one of which can be marked as the default.
 * AddDefaultGroup adds a group through AddGroup and remembers it. Calling it again replaces the
 * default but leaves the earlier group in the list. RemoveTemplate passes the template to the
 * RemoveTemplate of every group in the list.
 */
using System.Collections.ObjectModel;
using GkLogViewTypesLib.Models.LogViewManager;
using GkLogViewTypesLib.Models.LogViewManager.SourcersTemplates;

namespace GkLogViewLib.Models.LogViewManager.SourcersTemplates
{
  class SourcersTemplatesManager : ISourcersTemplatesController, ISourcersTemplatesManager
  {
    private ITemplatesGroup m_DefaultGroup;

    public SourcersTemplatesManager()
    {
      Groups = new ObservableCollection<ITemplatesGroup>();
    }

    public ObservableCollection<ITemplatesGroup> Groups { get; private set; }

    public ITemplatesGroup AddDefaultGroup(string Name)
    {
      m_DefaultGroup = AddGroup(Name);
      return m_DefaultGroup;
    }

    public ITemplatesGroup AddGroup(string Name)
    {
      var Group = new TemplatesGroup(Name);
      Groups.Add(Group);
      return Group;
    }

    public void RemoveTemplate(ISourcersTemplate SourcersTemplate)
    {
      foreach (var Group in Groups)
        Group.RemoveTemplate(SourcersTemplate);
    }

    /// <summary>
    /// Null until AddDefaultGroup has been called.
    /// </summary>
    public ITemplatesGroup DefaultGroup { get { return m_DefaultGroup; } }
  }
}
