/*
 * Holds a named, weighted group of single-file settings and renders it as one list line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace TanuEsa3.EZSettings.UControlls.Part {
	public class FileGroupWithWeight {
		public string DisplayName;
		public List<SingleFileSetting> Files;
		public decimal Weight;

		public override string ToString() {
			StringBuilder sb = new StringBuilder();

			// The weight is right-aligned in four characters with no decimals, so Weight 25,
			// DisplayName "Hits" and three files give "  25% Hits (3 files)".
			sb.Append(string.Format("{0,4:N0}", this.Weight));
			sb.Append("% ");
			sb.Append(this.DisplayName);
			sb.Append(" (");
			sb.Append(this.Files.Count);
			sb.Append(" files)");

			return sb.ToString();
		}
	}
}
