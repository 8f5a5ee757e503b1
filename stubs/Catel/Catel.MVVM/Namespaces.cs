// Stand-in for Catel (Catel.MVVM): namespaces that the code imports but takes no type from
// (checked against the code's own names); each holds one internal marker so that the
// import resolves.
namespace Catel.MVVM.Providers { internal static class NamespaceMarker { } }
namespace Catel.MVVM.Services { internal static class NamespaceMarker { } }
namespace Catel.MVVM.Commands { internal static class NamespaceMarker { } }
namespace Catel.Windows.Input { internal static class NamespaceMarker { } }
namespace Catel.Windows.Markup { internal static class NamespaceMarker { } }
