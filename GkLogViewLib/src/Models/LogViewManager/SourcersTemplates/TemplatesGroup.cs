/*
 * Names a group and keeps its sourcer templates in an observable collection, so bound views see
 * each add and remove.
 */
using System.Collections.ObjectModel;
using GkLogViewTypesLib.Models.LogViewManager.SourcersTemplates;

namespace GkLogViewLib.Models.LogViewManager.SourcersTemplates
{
    internal class TemplatesGroup : ITemplatesGroup
    {
        public TemplatesGroup(string Name)
        {
            this.Name = Name;
            Templates = new ObservableCollection<ISourcersTemplate>();
        }

        public string Name { get; private set; }

        public ObservableCollection<ISourcersTemplate> Templates { get; private set; }

        /// <summary>
        /// Creates an empty template, appends it to the collection and returns it for the caller to
        /// fill.
        /// </summary>
        public ISourcersTemplate AddTemplate()
        {
            SourcersTemplate Template;
            Templates.Add(Template = new SourcersTemplate());
            return Template;
        }

        /// <summary>
        /// Removes the first occurrence; a template not in the group is ignored.
        /// </summary>
        public void RemoveTemplate(ISourcersTemplate TemplateToRemove)
        {
            Templates.Remove(TemplateToRemove);
        }
    }
}
