/*
 * Builds a path by putting '/' before each added segment: Add("a") then Add("b") gives "/a/b".
 */
namespace LibCsServices.ScreenNavigation.Navigation.impl
{
    internal class NavigationPathBuilder : INavigationPathBuilder
    {
        private string m_Path;

        public INavigationPathBuilder Add(string SubItem)
        {
            m_Path = m_Path + '/' + SubItem;
            return this;
        }

        public INavigationPath Path()
        {
            return new NavigationPath(m_Path);
        }
    }
}
