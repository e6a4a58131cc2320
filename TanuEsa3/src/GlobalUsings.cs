// The enum containers are namespaces (files import them with using), and other files that import only
// TE3BaseLibraries.Enums write them as short qualifiers (Root.Bools.X, Trigger.Type, Pos.Base...).
global using Root = TE3BaseLibraries.Enums.Root;
global using Trigger = TE3BaseLibraries.Enums.Trigger;
global using Ope = TE3BaseLibraries.Enums.Ope;
global using Pos = TE3BaseLibraries.Enums.Pos;
global using STrig = TE3BaseLibraries.Enums.STrig;
global using Effect = TE3BaseLibraries.Enums.Effect;
// TanuEsa3.TextsAndServices.cs writes Butler.OCErrorArg without importing TE3BaseLibraries.Butler, and TanuEsa3.LogsAndMenus.cs writes OCErrorArg bare.
global using Butler = TE3BaseLibraries.Butler.Butler;
global using OCErrorArg = TE3BaseLibraries.Butler.Butler.OCErrorArg;
