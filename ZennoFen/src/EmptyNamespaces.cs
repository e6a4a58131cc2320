// Namespaces the library's files import without using anything from them: TwitchChannelInfo.cs imports
// ZennoFen.TPL, TwitchAPI.cs ZennoFen.TwitchAPIs.ShoutOut, Structs.cs ZennoFen.TwitchAPIs.BitsLeaderBoard.
namespace ZennoFen.TPL { }
namespace ZennoFen.TwitchAPIs.ShoutOut { }
namespace ZennoFen.TwitchAPIs.BitsLeaderBoard { }
