// Stand-in for DotNetBar: namespaces that src/ only names in using lines (nothing in them is used).
namespace DevComponents.AdvTree { internal class Placeholder { } }
namespace DevComponents.DotNetBar.Rendering { internal class Placeholder { } }
namespace DevComponents.Tree { internal class Placeholder { } }
