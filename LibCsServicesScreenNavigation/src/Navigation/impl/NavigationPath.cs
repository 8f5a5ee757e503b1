using System;
using CoreCs.Helpers;

namespace LibCsServices.ScreenNavigation.Navigation.impl
{
    internal class NavigationPath : INavigationPath
    {
        public string Path { get; private set; }

        public NavigationPath(string Path)
        {
            this.Path = Path;
        }

        public string Root
        {
            get { return GetParentFromPath(); }
        }

        public INavigationPath Parent
        {
            get
            {
                return new NavigationPath(GetParentFromPath());
            }
        }

        private string GetParentFromPath()
        {
            string[] parts = Path.Split(new []{ '/', '\\' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length <= 0) return null;
            return parts[parts.Length - 1];
        }

        public override bool Equals(Object NavigationPath)
        {
            if (NavigationPath == null || NavigationPath.GetType() != GetType()) return false;
            return Path.Equals(((NavigationPath) NavigationPath).Path);
        }

        public override int GetHashCode()
        {
            return Path.GetHashCode();
        }
    }
}
