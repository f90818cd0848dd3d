// Stand-in (see README.md). The binding's files import these namespaces of Mono.Android and of the
// Tape binding without using anything from them; a using of a namespace from another assembly
// compiles only when that assembly holds a type in it, so each gets one empty internal type here.

namespace Java.Util { internal static class NamespaceMarker { } }
namespace Android.Content.PM { internal static class NamespaceMarker { } }
namespace Android.Views { internal static class NamespaceMarker { } }
namespace Android.Widget { internal static class NamespaceMarker { } }
namespace Android.OS { internal static class NamespaceMarker { } }
namespace Android.Graphics { internal static class NamespaceMarker { } }
namespace Com.Squareup.Tape { internal static class NamespaceMarker { } }
