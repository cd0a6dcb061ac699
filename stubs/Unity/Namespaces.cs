// Stand-in namespaces of Unity and Battlehub that the code imports but takes no type from.
namespace Battlehub.RTCommon.SL { internal static class Marker { } }
namespace Battlehub.RTCommon.EditorTree.Adapters { internal static class Marker { } }
namespace Battlehub.RTCommon.RemoteScene { internal static class Marker { } }
namespace Battlehub.RTCommon.Pool { internal static class Marker { } }
namespace Battlehub.RTData { internal static class Marker { } }
namespace Battlehub.Dialogs { internal static class Marker { } }
namespace Battlehub.Files { internal static class Marker { } }
namespace Battlehub.RTSaveLoad { internal static class Marker { } }
namespace Battlehub.Dispatcher { internal static class Marker { } }
namespace Battlehub.RTExtensions { internal static class Marker { } }
namespace Unity.Jobs { internal static class Marker { } }
namespace UnityEngine.Networking { internal static class Marker { } }
