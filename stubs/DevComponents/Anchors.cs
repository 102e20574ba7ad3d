// Stand-in for DevComponents DotNetBar, written for this project: namespaces the code imports without using a type from them.
namespace DevComponents.AdvTree { internal static class NamespaceAnchor { } }
namespace DevComponents.Items { internal static class NamespaceAnchor { } }
namespace DevComponents.SuperGrid { internal static class NamespaceAnchor { } }
namespace DevComponents.DotNetBar.Charts { internal static class NamespaceAnchor { } }
namespace DevComponents.DotNetBar.Charts.Style { internal static class NamespaceAnchor { } }
namespace DevComponents.DotNetBar.Tree { internal static class NamespaceAnchor { } }
namespace DevComponents.DotNetBar.TileGroup { internal static class NamespaceAnchor { } }
namespace DevComponents.DotNetBar.SuperGrid.Columns { internal static class NamespaceAnchor { } }
namespace DevComponents.DotNetBar.SuperGrid.Export { internal static class NamespaceAnchor { } }
