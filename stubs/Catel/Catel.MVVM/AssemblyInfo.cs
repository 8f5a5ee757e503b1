// Stand-in for Catel (Catel.MVVM): assembly attributes; the XAML namespace of the framework.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://catel.codeplex.com", "Catel.Windows")]
[assembly: XmlnsDefinition("http://catel.codeplex.com", "Catel.Windows.Controls")]
[assembly: XmlnsPrefix("http://catel.codeplex.com", "catel")]
