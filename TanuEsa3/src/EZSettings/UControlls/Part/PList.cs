/*
 * Supplies the translated item lists for the position combo box: nine screen positions, then
 * twelve effect presets. The order carries meaning, because a selected index below Poss.Length is
 * read as a position and any index from there on as a preset. Each string is translated once, when
 * the class is first initialized.
 */
using TE3BaseLibraries;

namespace TanuEsa3.EZSettings.UControlls.Part {
	public static class PList {
		public static readonly string[] Poss = {
			L13n.Tp("EZ Settings", "Top Left"),
			L13n.Tp("EZ Settings", "Top Center"),
			L13n.Tp("EZ Settings", "Top Right"),
			L13n.Tp("EZ Settings", "Middle Left"),
			L13n.Tp("EZ Settings", "Middle Center"),
			L13n.Tp("EZ Settings", "Middle Right"),
			L13n.Tp("EZ Settings", "Bottom Left"),
			L13n.Tp("EZ Settings", "Bottom Center"),
			L13n.Tp("EZ Settings", "Bottom Right")
		};
		/// <summary>
		/// Presets follow Poss in the combo box, so preset i sits at index Poss.Length + i.
		/// </summary>
		public static readonly string[] Presets = {
			L13n.Tp("EZ Settings", "Meteor Shower"),
			L13n.Tp("EZ Settings", "Meteor Shower Fast"),
			L13n.Tp("EZ Settings", "Shoot Up"),
			L13n.Tp("EZ Settings", "Shoot Up Fast"),
			L13n.Tp("EZ Settings", "Blizzard Right"),
			L13n.Tp("EZ Settings", "Blizzard Right Fast"),
			L13n.Tp("EZ Settings", "Blizzard Left"),
			L13n.Tp("EZ Settings", "Blizzard Left Fast"),
			L13n.Tp("EZ Settings", "Diffusion"),
			L13n.Tp("EZ Settings", "Plaster Tornade"),
			L13n.Tp("EZ Settings", "Plaster Diffusion"),
			L13n.Tp("EZ Settings", "Pile Up")
		};
	}
}
