/*
 * Wraps a path string and derives its first segment and its parent, splitting on both '/' and '\\'
 * and dropping empty segments; equality and hashing compare the raw Path string, so "a/b" and
 * "a\\b" differ.
 */
using System;
using System.Linq;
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
            get { return Path.Split(new []{ '/', '\\' }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault(); }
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
            // An empty or separator-only path yields null, which Parent still wraps.
            if (parts.Length <= 0) return null;
            // Math.Max keeps one segment: "a/b/c" gives "a/b", but "a" stays "a".
            return string.Join("/", parts, 0, Math.Max(parts.Length - 1, 1));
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
