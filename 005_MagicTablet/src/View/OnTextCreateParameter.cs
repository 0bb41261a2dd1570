/*
 * Converts between a text style and the checked state of bold and italic toggle buttons, and makes
 * one toggle in a container the selected choice among its sibling toggles. GetFontStyle and
 * OnCheckTextStyle map the same four named styles in opposite directions.
 */
using Xamarin.Forms;

using MagicTablet.Controls;
using MagicTablet.Data;

namespace MagicTablet.View
{
	public static class OnTextCreateParameter
	{
		public static TextStyle GetFontStyle(ToggleButton boldControl, ToggleButton ItalicControl)
		{
			// The combined case must be tested first, or a bold-and-italic selection would return
			// Bold on the next line.
			if (boldControl.Checked && ItalicControl.Checked) return TextStyle.BoldItallic;
			if (boldControl.Checked) return TextStyle.Bold;
			if (ItalicControl.Checked) return TextStyle.Itallic;
			return TextStyle.Nomal;
		}

		/// <summary>
		/// Radio-group behaviour: the chosen button is checked and disabled so tapping it again
		/// cannot clear it, and every other toggle is cleared and re-enabled. Children that are not
		/// toggles are skipped.
		/// </summary>
		public static void ChangeToggleState(Grid grd, ToggleButton btn)
		{
			foreach (Xamarin.Forms.View v in grd.Children) {
				ToggleButton tw = v as ToggleButton;
				if (tw != null) {
					if (tw == btn) {
						tw.Enabled = false;
						tw.Checked = true;
					} else {
						tw.Enabled = true;
						tw.Checked = false;
					}
				}
			}
		}
		/// <summary>
		/// Same selection logic as the Grid overload, applied to a StackLayout's children.
		/// </summary>
		public static void ChangeToggleState(StackLayout stk, ToggleButton btn)
		{
			foreach (Xamarin.Forms.View v in stk.Children) {
				ToggleButton tw = v as ToggleButton;
				if (tw != null) {
					if (tw == btn) {
						tw.Enabled = false;
						tw.Checked = true;
					} else {
						tw.Enabled = true;
						tw.Checked = false;
					}
				}
			}
		}

		public static void OnCheckTextStyle(TextStyle style, out bool bold, out bool italic)
		{
			bool boldCheck = false, italicCheck = false;

			// Nomal and any style not named here leave both flags false.
			if (style == TextStyle.Bold) boldCheck = true;
			else if (style == TextStyle.BoldItallic) { boldCheck = true; italicCheck = true; }
			else if (style == TextStyle.Itallic) italicCheck = true;
			else { boldCheck = false; italicCheck = false; }

			bold = boldCheck;
			italic = italicCheck;
		}
	}
}
