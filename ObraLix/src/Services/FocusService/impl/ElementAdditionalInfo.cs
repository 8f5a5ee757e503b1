/*
 * Focus record for an element whose name repeats on the screen, located by a uniquely named
 * ancestor or by a list box container index.
 */
namespace ObraLix.Services.FocusService.impl
{
    internal class ElementAdditionalInfo : ElementInfo, IElementAdditionalInfo
    {
        public ElementAdditionalInfo(string Name, string ParentName, int? SelectorIndex) : base(Name)
        {
            this.ParentName = ParentName;
            this.SelectorIndex = SelectorIndex;
        }

        public string ParentName { get; private set; }


        public int? SelectorIndex { get; private set; }
    }
}
