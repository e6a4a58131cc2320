/*
 * User control that edits one file's playback settings: path, screen position or preset, random
 * position, duration, size and volume. FileSetting snapshots the controls into a new
 * SingleFileSetting, and ResetField loads one back or restores the defaults. Each user edit raises
 * FileSelected so the owner can re-read FileSetting, while the IsReseting flag keeps programmatic
 * loads from raising it. Choosing a preset disables duration and size, and random position
 * disables the position list.
 */
using System;
using System.Windows.Forms;
using TE3BaseLibraries;
using TE3BaseLibraries.FileExtension;
using System.IO;

namespace TanuEsa3.EZSettings.UControlls.Part {
	public partial class SingleFile : UserControl {
		/// <summary>
		/// Set only for the span of a ResetField call; the change handlers check it so loading
		/// values does not raise FileSelected once per control.
		/// </summary>
		private bool IsReseting = false;

		public SingleFileSetting FileSetting {
			// Built fresh from the controls on each read, so changes to the returned object do not
			// flow back; the three numbers are floored, for example a duration of 4.7 becomes 4.
			get => new SingleFileSetting { FileName = this.TextBoxFileName.Text, IsRandomPos = this.CheckBoxRandomPos.Checked, PosInt = this.ComboBoxPosition.SelectedIndex, Duration = decimal.Floor(this.NumericUpDownDuration.Value), Size = decimal.Floor(this.NumericUpDownSize.Value), Volume = decimal.Floor(this.NumericUpDownVolume.Value) };
		}
		public string FileName {
			get => this.filename;
			// Keeps the backing field and the read-only text box in step; assigning raises no
			// event by itself.
			set { this.filename = value; if (this.TextBoxFileName != null) { this.TextBoxFileName.Text = this.filename; } }
		}
		#region ファイル選択イベント
		/// <summary>
		/// Raised after any user edit, not only a file choice; handlers take no arguments and read
		/// FileSetting.
		/// </summary>
		public event FileSelectedHandler FileSelected;
		public delegate void FileSelectedHandler();
		#endregion
		private string filename = string.Empty;

		public SingleFile() {
			this.InitializeComponent();

			// コンボボックスリストの初期値
			this.CreateComboBox();

			// 各コントロール名
			this.ButtonSelectFile.Text = L13n.Tp("EZ Settings", "Choose File");
			this.LabelPosition.Text = L13n.Tp("EZ Settings", "Position");
			this.LabelDuration.Text = L13n.Tp("EZ Settings", "Duration");
			this.CheckBoxRandomPos.Text = L13n.Tp("EZ Settings", "Random Position");
			this.LabelDurationDescription.Text = L13n.Tp("EZ Settings", "Duration of movie / sound will be automatically calculated.");
			this.LabelSize.Text = L13n.Tp("EZ Settings", "Size");
			this.LabelVolume.Text = L13n.Tp("EZ Settings", "Volume");
		}
		/// <summary>
		/// Restores the same defaults the designer sets: middle-centre position, 5 seconds, size
		/// and volume 100.
		/// </summary>
		public void ResetField() {
			this.IsReseting = true;
			this.FileName = string.Empty;
			this.CheckBoxRandomPos.Checked = false;
			this.ComboBoxPosition.SelectedIndex = (int)Pos.Base.MiddleCenter;
			this.NumericUpDownDuration.Value = 5;
			this.NumericUpDownSize.Value = 100;
			this.NumericUpDownVolume.Value = 100;
			this.IsReseting = false;
		}
		/// <summary>
		/// The SelectedIndex and NumericUpDown setters throw for values outside the controls'
		/// ranges, such as a duration above 3600 or a PosInt past the end of the list.
		/// </summary>
		public void ResetField(SingleFileSetting sfs) {
			this.IsReseting = true;
			this.FileName = sfs.FileName;
			this.CheckBoxRandomPos.Checked = sfs.IsRandomPos;
			this.ComboBoxPosition.SelectedIndex = sfs.PosInt;
			this.NumericUpDownDuration.Value = sfs.Duration;
			this.NumericUpDownSize.Value = sfs.Size;
			this.NumericUpDownVolume.Value = sfs.Volume;
			this.IsReseting = false;
		}
		private void CreateComboBox() {
			// アイテムの作成
			this.ComboBoxPosition.Items.Clear();
			// Positions go in before presets so the index split used by SingleFileSetting.IsPreset
			// holds.
			foreach (string x in PList.Poss) { this.ComboBoxPosition.Items.Add(x); }
			foreach (string x in PList.Presets) { this.ComboBoxPosition.Items.Add(x); }

			// 場所上の初期値
			if (this.ComboBoxPosition.Items.Count > 0) { this.ComboBoxPosition.SelectedIndex = (int)Pos.Base.MiddleCenter; }
		}

		#region ボタン×１
		private void ButtonSelectFile_Click(object sender, EventArgs e) {
			using (OpenFileDialog ofd = new OpenFileDialog() { RestoreDirectory = true, CheckFileExists = true, CheckPathExists = true, Multiselect = false, Filter = AvailableFile.Exts }) {
				// Starts the dialog on the current file and its folder only while that file still
				// exists on disk.
				if (!string.IsNullOrEmpty(this.filename) && File.Exists(this.filename)) {
					ofd.FileName = Path.GetFileName(this.filename);
					string t = Path.GetDirectoryName(this.filename);
					if (Directory.Exists(t)) { ofd.InitialDirectory = t; }
				}

				// Cancelling leaves the file name untouched and raises nothing.
				if (ofd.ShowDialog() == DialogResult.OK) {
					this.FileName = ofd.FileName;
					FileSelected?.Invoke();
				}
			}
		}
		#endregion
		#region チェック×１
		private void CheckBoxRandomPos_CheckedChanged(object sender, EventArgs e) {
			// With a random position the fixed position list is not used, so it is greyed out.
			this.ComboBoxPosition.Enabled = !this.CheckBoxRandomPos.Checked;
			if (!this.IsReseting) { FileSelected?.Invoke(); }
		}
		#endregion

		#region 数値×３
		private void NumericUpDownDuration_ValueChanged(object sender, EventArgs e) {
			if (!this.IsReseting) { FileSelected?.Invoke(); }
		}
		private void NumericUpDownSize_ValueChanged(object sender, EventArgs e) {
			if (!this.IsReseting) { FileSelected?.Invoke(); }
		}
		private void NumericUpDownVolume_ValueChanged(object sender, EventArgs e) {
			if (!this.IsReseting) { FileSelected?.Invoke(); }
		}
		#endregion

		private void ComboBoxPosition_SelectedIndexChanged(object sender, EventArgs e) {
			if (!this.IsReseting) { FileSelected?.Invoke(); }

			// Duration and size are disabled whenever a preset is chosen, that is at index 9 or
			// above, and enabled for the nine positions.
			this.NumericUpDownDuration.Enabled = this.ComboBoxPosition.SelectedIndex < PList.Poss.Length;
			this.NumericUpDownSize.Enabled = this.ComboBoxPosition.SelectedIndex < PList.Poss.Length;
		}
	}
}
