// Stand-in for Infralution.Localization.Wpf (a commercial library, not served by NuGet).
// A markup extension that gives the string named Key from the resources named ResxName
// (looked up in the application's assemblies) in the current UI culture.
using System;
using System.Reflection;
using System.Resources;
using System.Windows.Markup;

namespace Infralution.Localization.Wpf
{
    [MarkupExtensionReturnType(typeof(object))]
    public class ResxExtension : MarkupExtension
    {
        public ResxExtension(string Key)
        {
            this.Key = Key;
        }

        public string Key { get; private set; }

        public string ResxName { get; set; }

        public override object ProvideValue(IServiceProvider ServiceProvider)
        {
            ResourceManager resourceManager = FindResourceManager(ResxName);
            string value = resourceManager == null || string.IsNullOrEmpty(Key)
                ? null
                : resourceManager.GetString(Key, CultureManager.UICulture);
            return value ?? Key;
        }

        private static ResourceManager FindResourceManager(string ResxName)
        {
            if (string.IsNullOrEmpty(ResxName))
            {
                return null;
            }
            string resourceName = ResxName + ".resources";
            Assembly entry = Assembly.GetEntryAssembly();
            if (entry != null && Array.IndexOf(entry.GetManifestResourceNames(), resourceName) >= 0)
            {
                return new ResourceManager(ResxName, entry);
            }
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (!assembly.IsDynamic && Array.IndexOf(assembly.GetManifestResourceNames(), resourceName) >= 0)
                {
                    return new ResourceManager(ResxName, assembly);
                }
            }
            return null;
        }
    }
}
