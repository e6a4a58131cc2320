/*
 * A dialog that edits a name checked against the names already in use and, depending on the
 * constructor, a priority, gacha weight, combo value and a formula for %number%. Setting loads the
 * passed values into the controls, and the Set button copies them back into the public fields
 * before closing. From a chosen or dropped folder it can also build gacha operations:
 * RatioAndFileInfos spreads each group's weight over its distinct tags, MathLG rescales group
 * weights to whole numbers, and the results are appended to the trigger line selected in
 * ParentanuEditor and saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using TE3BaseLibraries;
using TE3BaseLibraries.Enums;

namespace TanuEsa3
{
	public partial class EditBoxOrTagName : Form
	{
		/// <summary>
		/// The name being edited; Setting removes it from existNames so keeping the same name does
		/// not count as a duplicate.
		/// </summary>
		private readonly string prevName = "";
		/// <summary>
		/// This is the caller's list itself, not a copy, so the removal in Setting also changes the
		/// caller's list; a null list becomes an empty one.
		/// </summary>
		private readonly List<string> existNames;

		/// <summary>
		/// Read by the caller after the form closes; it stays null unless Set succeeds or
		/// MakeGachaFromDir runs.
		/// </summary>
		public string NewName;
		public decimal Priority;
		public decimal Weight;
		/// <summary>
		/// Starts at 1 because Setting writes it into NumericUpDownComboValue, whose minimum is 1;
		/// a value outside a NumericUpDown's range makes its Value setter throw.
		/// </summary>
		public decimal ComboValue = 1;
		/// <summary>
		/// Must be assigned before the gacha button is used, since MakeGachaFromDir reads its
		/// selected trigger line and its butler.
		/// </summary>
		public TwitchEventSettingForm ParentanuEditor;

		public string Formula = string.Empty;

		public EditBoxOrTagName(string _prevName, List<string> _existNameList, bool DisplayGachaButton)
		{
			prevName = _prevName;
			existNames = _existNameList ?? new List<string>();

			// InitializeComponent has to run before Setting, which writes into the controls, and
			// ApplyTranslations runs last so localized texts replace the designer texts.
			this.InitializeComponent();

			Setting(false, DisplayGachaButton);

			ApplyTranslations();
		}

		/// <summary>
		/// The values are stored before Setting copies them into the controls, so they must fit
		/// each control's range: priority 0..100 (the NumericUpDown default, as the designer sets
		/// none), weight 0..10000 and combo 1..10000. The gacha button is always hidden here.
		/// </summary>
		public EditBoxOrTagName(
			string _prevName,
			List<string> _existNameList,
			bool WithPriority,
			decimal _priority,
			decimal _weight, decimal _combo, string formula)
		{
			prevName = _prevName;
			Priority = _priority;
			Weight = _weight;
			ComboValue = _combo;
			Formula = formula;

			existNames = _existNameList ?? new List<string>();

			this.InitializeComponent();

			Setting(WithPriority, false);
			this.LabelComboValue.Visible = true;
			this.NumericUpDownComboValue.Visible = true;
			this.LabelNumberFormula.Visible = true;
			this.TextBoxNumberFormula.Visible = true;
			this.ButtonTestFormula.Visible = true;

			ApplyTranslations();
		}

		public EditBoxOrTagName(string _prevName, List<string> _existNameList)
		{
			prevName = _prevName;
			existNames = _existNameList ?? new List<string>();

			this.InitializeComponent();

			Setting(false, false);

			ApplyTranslations();
		}

		/// <summary>
		/// もし存在すれば自分の名前と一致するExistを除外
		/// </summary>
		private void Setting(bool WithPriority, bool Gacha)
		{
			this.ButtonMakeGacha.Visible = Gacha;

			this.LabelPriority.Visible = WithPriority;
			// The chained assignment also disables hidden controls.
			this.NumericUpDownPriority.Visible = this.NumericUpDownPriority.Enabled = WithPriority;
			this.LabelGachaWeight.Visible = WithPriority;
			this.NumericUpDownGachaWeight.Visible = this.NumericUpDownGachaWeight.Enabled = WithPriority;

			// After this removal, prevName passes the duplicate check in ButtonSetName_Click.
			if( prevName != null && existNames.Contains( prevName ) )
				existNames.Remove( prevName);

			this.TextBoxName.Text = prevName ?? "";
			this.NumericUpDownPriority.Value = Priority;
			this.NumericUpDownGachaWeight.Value = Weight;
			this.NumericUpDownComboValue.Value = ComboValue;
			this.TextBoxNumberFormula.Text = Formula;

			// Gacha building needs a non-empty name because it becomes the gacha box name.
			this.ButtonMakeGacha.Enabled = !string.IsNullOrEmpty( this.TextBoxName.Text );
		}

		public void ApplyTranslations()
		{
			this.Text = L13n.Tp("Edit Name Form", "Name Editor");
			this.LabelPriority.Text = L13n.Tp("Edit Name Form", "Priority");
			this.LabelName.Text = L13n.Tp( "Edit Name Form", "Name" );
			this.LabelGachaWeight.Text = L13n.Tp("Edit Name Form", "Gacha Weight");
			this.ButtonMakeGacha.Text = L13n.Tp("Edit Name Form", "Make Gacha From Folder");
			this.ButtonSetName.Text = L13n.Tp("Edit Name Form", "Set");
			this.LabelComboValue.Text = L13n.Tp("Edit Name Form", "Combo Value");
			this.LabelNumberFormula.Text = L13n.Tp("Edit Name Form", "Formula for %number%");
			this.ButtonTestFormula.Text = L13n.Tp("Edit Name Form", "Test Formula");
		}

		/// <summary>
		/// The duplicate check is an exact, case-sensitive string match; an empty name passes
		/// unless the list holds an empty string. The numbers are floored to whole values.
		/// </summary>
		private void ButtonSetName_Click(object sender, EventArgs e)
		{
			var text = this.TextBoxName.Text;

			if( existNames.Contains( text ) )
			{
				MessageBox.Show(
					L13n.Tp("Edit Name Form", "Error. That name already exists."),
					"Error",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				return;
			}

			NewName = text;

			Priority = decimal.Floor( NumericUpDownPriority.Value );
			Weight = decimal.Floor( NumericUpDownGachaWeight.Value );
			this.ComboValue = decimal.Floor( this.NumericUpDownComboValue.Value );
			this.Formula = this.TextBoxNumberFormula.Text;

			Close();
		}

		/// <summary>
		/// The form closes only when MakeGachaFromDir added something; cancelling or adding nothing
		/// leaves it open.
		/// </summary>
		private void ButtonMakeGacha_Click(object sender, EventArgs e)
		{
			//Openfileじゃ不安になってきた

			using (var fbd = new FolderBrowserDialog
			{
				SelectedPath = ExecPath.Path,
			})
			{
				var result = fbd.ShowDialog();

				if (result == DialogResult.OK)
				{
					var path = fbd.SelectedPath;

					if (MakeGachaFromDir(path))
					{
						this.Close();
					}
				}
			}
		}

		private void TextBoxName_TextChanged(object sender, EventArgs e)
		{
			ButtonMakeGacha.Enabled = !string.IsNullOrEmpty( this.TextBoxName.Text );
		}

		/// <summary>
		/// With an empty name the effect is left unset, so the drop is refused, matching the
		/// disabled button.
		/// </summary>
		private void ButtonMakeGacha_DragEnter(object sender, DragEventArgs e)
		{
			if (string.IsNullOrEmpty(TextBoxName.Text))
				return;

			if (e.Data.GetDataPresent(DataFormats.FileDrop))
				e.Effect = DragDropEffects.Copy;
			else
				e.Effect = DragDropEffects.None;
		}

		/// <summary>
		/// Each dropped path that is an existing directory is tried in order, stopping after the
		/// first that adds an operation; plain files are skipped.
		/// </summary>
		private void ButtonMakeGacha_DragDrop(object sender, DragEventArgs e)
		{
			if (string.IsNullOrEmpty(TextBoxName.Text))
				return;

			if (!e.Data.GetDataPresent(DataFormats.FileDrop))
				return;

			string[] paths = (string[])e.Data.GetData(DataFormats.FileDrop);
			foreach( var path in paths )
			{
				if (!Directory.Exists(path))
					continue;

				if (MakeGachaFromDir(path))
				{
					this.Close();
					return;
				}
			}
		}

		/// <summary>
		/// Returns true only if at least one operation was added. The trigger list must have a
		/// selected item, because its index is used directly.
		/// </summary>
		private bool MakeGachaFromDir( string dirname )
		{
			//dirnameの1段下全部見ていく。

			DirectoryInfo dir = new DirectoryInfo(dirname);
			DirectoryInfo[] dirinfo = dir.GetDirectories();

			// Only immediate subdirectories are checked; one name without a match sends the whole
			// folder to the flat branch below.
			IsAllNumberCheck isnumber = IsAllNumberName( dirinfo );

			List<RatioAndFileInfos> files = new List<RatioAndFileInfos>();

			//番号でグループ
			if( isnumber.IsAllNumber )
			{
				foreach( var info in isnumber.Matches.Keys )
				{
					// The ratio is taken from the first match whose ratio group parses as an int;
					// folders where none parses, or it is 0, are skipped.
					int allnum = 0;
					foreach( Match matchItem in isnumber.Matches[ info ] )
					{
						if( int.TryParse( matchItem.Groups["ratio"].Value, out int result ) )
						{
							allnum = result;
							break;
						}
					}

					if( 0 < allnum )
					{
						RatioAndFileInfos group = new RatioAndFileInfos { TotalRatio = allnum };
						foreach( var fileinfo in info.GetFiles("*", SearchOption.AllDirectories ) )
						{
							//拡張子見てタイプを推測

							ExtList.TagWithEType TagAndType = ExtList.GetExtType( fileinfo.Name );

							if (TagAndType.Type == ExtList.EType.Unknown)
								continue;

							//ファイル名にも含めていく
							TagAndType.Tag = info.Name + "/" + TagAndType.Tag;

							TagAndType.FileInfo = fileinfo;

							// Because of the folder prefix, equal tags in different numbered
							// folders stay separate tags with separate weights.
							group.TWETs.Add( TagAndType);
						}

						// A folder with no file of a known type adds no group, so its zero tag
						// count cannot zero the LCM below.
						if( 0 < group.TagCount )
							files.Add( group );
					}
				}
			}
			//番号を含めていない場合
			else
			{
				// The flat branch takes every file under the folder recursively, subfolders
				// included.
				RatioAndFileInfos group = new RatioAndFileInfos();
				foreach( var fileinfo in dir.GetFiles("*", SearchOption.AllDirectories) )
				{
					ExtList.TagWithEType TagAndType = ExtList.GetExtType(fileinfo.Name);

					if (TagAndType.Type == ExtList.EType.Unknown)
						continue;

					TagAndType.FileInfo = fileinfo;

					group.TWETs.Add(TagAndType);
				}

				// This gives each distinct tag a weight of 100, e.g. 3 tags give 300, split into
				// 100 each; an empty folder gives 0 and no entries.
				group.TotalRatio = group.TagCount * 100;

				files.Add( group );
			}

			// Rescaling needs two or more groups, which is also MathLG's minimum. Example: ratios
			// 30 and 70 with 2 and 3 tags give gcd 10 and lcm 6, so TotalRatio becomes 18 and 42,
			// split into 9+9 and 14+14+14, still 30:70.
			if( files.Count > 1 )
			{
				int[] allRatio = new int[files.Count];
				int[] allcount = new int[files.Count];

				for (int i = 0;i < files.Count; i++)
				{
					allRatio[i] = files[i].TotalRatio;
					//countを計算しちゃう
					allcount[i] = files[i].TagCount;
				}

				//最小公倍数的なものを取ってくる
				int gcd = MathLG.Gcd(allRatio);
				int lcm = MathLG.Lcm(allcount);

				// Multiplying before dividing stays exact, since every ratio is a multiple of gcd
				// and the lcm makes each result divisible by its tag count.
				files.ForEach((x) => x.TotalRatio=(x.TotalRatio * lcm / gcd));
			}

			//そのリストに要素を追加する

			TE3SingleTriggerLine triggerLine;
			bool Changed = false;

			// Even when no file qualified, the selected item is still read.
			int index = this.ParentanuEditor.ListBoxTriggerList.SelectedIndex;

			triggerLine = (TE3SingleTriggerLine)this.ParentanuEditor.ListBoxTriggerList.Items[index];

			this.NewName = this.TextBoxName.Text;

			foreach ( var item in files )
			{

				foreach( var entry in item.GetFileListWithRatio() )
				{
					Changed = true;

					//デフォルトから追加設定
					var newOpe = DeepCopy.From<TE3Operation>(ParentanuEditor.butler.root.DefaultOperation);
					// All operations share the box name; tag and weight come from each entry.
					newOpe.Te3Gacha.GachaBoxName = this.NewName;
					newOpe.Te3Gacha.GachaTagName = entry.Twet.Tag;
					newOpe.Te3Gacha.GachaWeight = entry.Ratio;

					//読み込む種類によって動きを変える
					switch( entry.Twet.Type )
					{
						// Media and HTML store the file path, while text and chat read the file
						// contents now, so later edits to those files are not picked up; other
						// types keep the default target type.
						case ExtList.EType.Media:
							newOpe.TType = TargetType.MEDIA;
							newOpe.SetOption( Ope.Strings.Media, entry.Twet.FileInfo.FullName );
							break;
						case ExtList.EType.HTML:
							newOpe.TType = TargetType.HTML;
							newOpe.SetOption( Ope.Strings.HtmlPath, entry.Twet.FileInfo.FullName);
							break;
						case ExtList.EType.Text:
							string text = File.ReadAllText( entry.Twet.FileInfo.FullName, Encoding.Default );
							newOpe.TType = TargetType.TEXT;
							newOpe.SetOption( Ope.Strings.Text, text );
							break;
						case ExtList.EType.TwitchChat:
							string text2 = File.ReadAllText( entry.Twet.FileInfo.FullName, Encoding.Default );
							newOpe.TType = TargetType.TWITCH_MSG;
							newOpe.SetOption( Ope.Strings.ChatMessageText, text2 );
							break;
					}

					triggerLine.TOps.Add( newOpe );
				}
				
			}

			// The triggers are saved only when something was added.
			if (Changed)
			{
				//保存しておく
				ParentanuEditor.butler.root.Triggers.Save();
			}
			
			return Changed;
		}

		/// <summary>
		/// An empty array gives false, and a failure clears Matches, so Matches has entries only
		/// when IsAllNumber is true.
		/// </summary>
		private IsAllNumberCheck IsAllNumberName( DirectoryInfo[] dirs )
		{
			IsAllNumberCheck c = new IsAllNumberCheck();

			c.IsAllNumber = true;

			if( dirs.Length == 0 )
			{
				c.IsAllNumber = false;
				return c;
			}

			foreach( var dir in dirs )
			{
				MatchCollection match = ExtList.NumberOnly.Matches( dir.Name );
				// A null collection makes the comparison false and ends the check.
				if( match?.Count > 0)
				{
					c.Matches.Add( dir, match);
				}
				else
				{
					c.Matches.Clear();
					c.IsAllNumber = false;
					return c;
				}
			}

			return c;
		}

		/// <summary>
		/// %number% is replaced by 10 and the text is evaluated with DataTable.Compute, then
		/// floored: "%number%*0.75" gives 7.5, shown as 7. An empty text box returns silently;
		/// evaluation errors are shown in a message box.
		/// </summary>
		private void ButtonTestFormula_Click(object sender, EventArgs e)
		{
			string numberStr = "10";
			string formula = this.TextBoxNumberFormula.Text.Replace( "%number%", numberStr );

			if( string.IsNullOrEmpty( formula ) ) return;

			try
			{
				var table = new DataTable();

				if( double.TryParse( table.Compute( formula, "" ).ToString(), out var number ) )
				{
					Console.WriteLine(number);
					int result = (int)Math.Floor( number );
					MessageBox.Show(L13n.Tp("Operation Settings", "Examination passed. ") + "\r\n" + numberStr + " => " + result.ToString() );
				}
				else
				{
					MessageBox.Show(L13n.Tp("Operation Settings", "Examination failure. ") + "\r\n" + L13n.Tp("Operation Settings", "Cannot parse the value."));
				}
			}
			catch( Exception es)
			{
				MessageBox.Show(L13n.Tp("Operation Settings", "Examination failure. ") + "\r\n" + es.Message );
			}
		}
	}

	class IsAllNumberCheck
	{
		public bool IsAllNumber;
		public Dictionary<DirectoryInfo, MatchCollection> Matches = new Dictionary<DirectoryInfo, MatchCollection>();
	}

	class RatioAndFileInfos
	{
		/// <summary>
		/// Stays -1 until MakeGachaFromDir sets it.
		/// </summary>
		public int TotalRatio { get; set; } = -1;
		private List<string> tagList;

		public List<ExtList.TagWithEType> TWETs = new List<ExtList.TagWithEType>();

		private int tagCount = -1;

		/// <summary>
		/// The first read caches the distinct tag count, so every TWET must be added before it;
		/// TagCountForce recounts and refreshes tagList.
		/// </summary>
		public int TagCount
		{
			get
			{
				if( tagCount < 0) return TagCountForce;
				return tagCount;
			}
		}

		public int TagCountForce
		{
			get
			{
				tagList = TWETs.Select( x => x.Tag ).Distinct().ToList();
				tagCount = tagList.Count;
				return tagCount;
		}
		}

		public class TagWithETypeAndRatio
		{
			public ExtList.TagWithEType Twet;
			public int Ratio;
		}

		/// <summary>
		/// The first file of each tag gets TotalRatio / TagCount and the rest 0, so every tag
		/// weighs the same however many files share it. Integer division drops remainders: 10 with
		/// 3 tags gives 3 each, 9 in total.
		/// </summary>
		public List<TagWithETypeAndRatio> GetFileListWithRatio()
		{
			List<TagWithETypeAndRatio> result = new List<TagWithETypeAndRatio>();

			//存在チェック
			if( TWETs.Count < 1 ) return result;

			if (tagList is null)
			{
				tagList = TWETs.Select(x => x.Tag).Distinct().ToList();
			}

			foreach (var tag in tagList)
			{
				//分割する場合の値を決めておく
				int calcRatio = TotalRatio / TagCount;

				//ここからそのtagと一致するやつ
				var alltags = TWETs.Where( x => x.Tag == tag).ToList();

				result.Add( new TagWithETypeAndRatio { Ratio = calcRatio, Twet = alltags[0] } );
				for (int i = 1; i < alltags.Count; i++)
				{
					result.Add( new TagWithETypeAndRatio { Ratio = 0, Twet = alltags[i] } );
				}
			}

			return result;
		}
	}

	static class MathLG
	{
		/// <summary>
		/// The product is formed before dividing, so it must fit in an int; with both arguments
		/// zero, Gcd returns 0 and the division throws.
		/// </summary>
		public static int Lcm(int a, int b)
		{
			return a * b / Gcd(a, b);
		}

		public static int Lcm(int[] ints)
		{
			if (ints.Length < 2) throw new ArgumentException("less args count. need 2 args at least.");

			int lcm = ints[0];
			for (int i = 1; i < ints.Length; i++)
			{
				lcm = Lcm(lcm, ints[i]);
			}
			return lcm;
		}

		/// <summary>
		/// The loop returns on its first pass, so it acts as one swap that makes a &gt;= b before
		/// Euclid's steps: Gcd(30, 70) goes to (70, 30), (30, 10), (10, 0) and returns 10.
		/// </summary>
		public static int Gcd(int a, int b)
		{
			while (a < b)
				return Gcd(b, a);

			while (b != 0)
			{
				(a, b) = (b, a % b);
			}

			return a;
		}

		/// <summary>
		/// Folds the pairwise Gcd over the array, which needs at least two values.
		/// </summary>
		public static int Gcd(int[] ints)
		{
			if (ints.Length < 2) throw new ArgumentException("less args count. need 2 args at least.");

			int gcd = ints[0];
			for (int i = 1; i < ints.Length; i++)
			{
				gcd = Gcd(gcd, ints[i]);
			}
			return gcd;
			}
		}
}
