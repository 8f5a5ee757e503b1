// Stand-in for Catel (Catel.Core): namespaces that the code imports but takes no type from
// (checked against the code's own names); each holds one internal marker so that the
// import resolves.
namespace Catel.Runtime { internal static class NamespaceMarker { } }
namespace Catel.Runtime.Serialization { internal static class NamespaceMarker { } }
namespace Catel.Runtime.Serialization.Xml { internal static class NamespaceMarker { } }
namespace Catel.Linq { internal static class NamespaceMarker { } }
namespace Catel.Diagnostics { internal static class NamespaceMarker { } }
namespace Catel.Data.DataAnnotations { internal static class NamespaceMarker { } }
