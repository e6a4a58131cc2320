/*
 * Plain data for one file's settings, where PosInt encodes either a screen position or a preset in
 * the combo box order from PList. ToString renders it as one list line and SetValueFrom copies
 * every field in place.
 */
using System.Linq;
using System.Text;
using TE3BaseLibraries;
using TE3BaseLibraries.Enums;

namespace TanuEsa3.EZSettings.UControlls.Part {
	public class SingleFileSetting {
		public string FileName;
		public int PosInt;
		public bool IsPreset { get => this.PosInt >= PList.Poss.Length; }
		/// <summary>
		/// Shifts so the first preset maps to value 1: PosInt 9 gives 9 - 8 = 1.
		/// </summary>
		public Effect.Preset Preset { get => (Effect.Preset)(this.PosInt - (PList.Poss.Length - 1)); }
		public Pos.Base PosBase { get => (Pos.Base)this.PosInt; }
		public bool IsRandomPos;
		public decimal Duration;
		public decimal Size;
		public decimal Volume;

		public override string ToString() {
			StringBuilder sb = new StringBuilder();

			sb.Append(string.Format("{0,6}% ", this.Size));
			sb.Append(string.Format("{0,4}% ", this.Volume));
			sb.Append(this.Duration);
			sb.Append(L13n.Tp("", " sec "));
			sb.Append('[');
			if (this.IsPreset) {
				// Undoes that shift: PosInt 9 gives Preset 1 and so Presets[0].
				sb.Append(PList.Presets[(int)this.Preset - 1]);
			} else {
				sb.Append(PList.Poss[(int)this.PosBase]);
			}
			sb.Append("] : ");
			// A null or empty path shows a placeholder instead of a file name.
			if (string.IsNullOrEmpty(this.FileName)) {
				sb.Append(L13n.Tp("EZ Settings", "** UNSELECTED **"));
			} else {
				sb.Append(System.IO.Path.GetFileName(this.FileName));
			}

			return sb.ToString();
		}
		public void SetValueFrom(SingleFileSetting sfs) {
			this.FileName = sfs.FileName;
			this.PosInt = sfs.PosInt;
			this.Duration = sfs.Duration;
			this.IsRandomPos = sfs.IsRandomPos;
			this.Size = sfs.Size;
			this.Volume = sfs.Volume;
		}
	}
}
