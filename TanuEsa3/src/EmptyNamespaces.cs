// Namespaces the app's files import without using anything from them: TanuEsa3.2.cs imports
// TanuEsa3.NICOLive and TE3BaseLibraries.Utils, HypeTrain.cs TanuEsa3.Housekeeper, TanuEsa3.cs
// TE3BaseLibraries.Tena, CPAssign.cs and CommentViewer.cs TE3BaseLibraries.I18n.
namespace TanuEsa3.NICOLive { }
namespace TanuEsa3.Housekeeper { }
namespace TE3BaseLibraries.Utils { }
namespace TE3BaseLibraries.Tena { }
namespace TE3BaseLibraries.I18n { }
