/*
 * A value pair naming a help page and the kind of help file subpath it belongs to.
 */
namespace ObraLix.Services.Help
{
    public struct HelpPagePathItem
    {
        public string PageName;
        public HelpFileSubPathType FileType;

        public HelpPagePathItem(string Name, HelpFileSubPathType Type)
        {
            PageName = Name;
            FileType = Type;
        }
    }
}
