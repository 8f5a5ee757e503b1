using System.Windows;

namespace LibCsBaseControls.Common
{
    public interface IFindByNameSupport
    {
        /// <summary>
        /// Find children element by name in Visual Tree
        /// </summary>
        /// <param name="ElementName">Element name to find</param>
        FrameworkElement FindByName(string ElementName);
    }
}
