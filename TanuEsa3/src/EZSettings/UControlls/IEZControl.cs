/*
 * Contract for easy-setting controls: take a Butler and report a default size.
 */
using TE3BaseLibraries;
using TE3BaseLibraries.Butler;

namespace TanuEsa3.EZSettings.UControlls {
	public interface IEZControl {
		void SetButler(Butler _butler);
		System.Drawing.Size GetDefaultSize();
	}
}
