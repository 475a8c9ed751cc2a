/*
 * Loads stored options into the controls when the dialog opens and writes them back through
 * App.Settings when OK is pressed. Every value is stored as a string: booleans as "True"/"False",
 * so that bool.Parse can read them back, and choices as names such as "CSV" or "Tab".
 * CheckedChanged handlers keep the three "when done" boxes mutually exclusive, and the two quote
 * boxes likewise. The date-format combo shows a live sample of the current time.
 */
using System;
using System.Windows.Forms;

namespace Spooler
{
	public partial class frmOptions : Form
	{
		public frmOptions()
		{
			InitializeComponent();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			var to = "";
			if (radCSV.Checked)
				to = "CSV";
			else if (radExcel.Checked)
				to = "XLSX";
			App.Settings.Set("To", to);

			// A separator chosen through Other is stored as the combo text itself, for example
			// "|".
			if (radSepTab.Checked)
				to = "Tab";
			else if (radSepSemicolon.Checked)
				to = "Semicolon";
			else if (radSepComma.Checked)
				to = "Comma";
			else if (radSepSpace.Checked)
				to = "Space";
			else if (radSepOther.Checked)
				to = cboSepOther.Text;
			App.Settings.Set("Separator", to);

			App.Settings.Set("Header", chkIncludeHeader.Checked.ToString());
			App.Settings.Set("SQL", chkIncludeSQL.Checked.ToString());
			App.Settings.Set("Activate", chkActivate.Checked.ToString());
			App.Settings.Set("Shutdown", chkShutdown.Checked.ToString());

			// The first checked box wins, in the order OpenFile, Activate, Shutdown. The handlers
			// leave at most one box checked.
			if (chkOpenFile.Checked)
				App.Settings.Set("WhenDone", "OpenFile");
			else if (chkActivate.Checked)
				App.Settings.Set("WhenDone", "Activate");
			else if (chkShutdown.Checked)
				App.Settings.Set("WhenDone", "Shutdown");
			else
				App.Settings.Set("WhenDone", "");

			App.Settings.Set("FileSizeMB", txtFileSizeMB.Text);
			App.Settings.Set("RowsPerSheet", txtRowsPerSheet.Text);
			App.Settings.Set("DT_Fmt", cboDateTimeFmt.Text);
			App.Settings.Save();
			// Setting DialogResult closes a dialog that was shown modally.
			this.DialogResult = DialogResult.OK;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void frmOptions_Load(object sender, EventArgs e)
		{
			string to = App.Settings.Get("To", "CSV");
			switch (to)
			{
				case "CSV":
					radCSV.Checked = true;
					break;
				case "XLSX":
					radExcel.Checked = true;
					break;
				// An unknown or empty stored value falls back to CSV.
				default:
					radCSV.Checked = true;
					break;

			}

			to = App.Settings.Get("Separator", "Tab");
			switch (to)
			{
				case "Tab":
					radSepTab.Checked = true;
					break;
				case "Semicolon":
					radSepSemicolon.Checked = true;
					break;
				case "Comma":
					radSepComma.Checked = true;
					break;
				case "Space":
					radSepSpace.Checked = true;
					break;
				// Any unrecognised value is treated as a custom separator. Setting the combo text
				// also fires TextChanged, which checks Other again.
				default:
					radSepOther.Checked = true;
					cboSepOther.Text = to;
					break;
			}

			chkIncludeHeader.Checked = bool.Parse(App.Settings.Get("Header", "True"));
			chkIncludeSQL.Checked = bool.Parse(App.Settings.Get("SQL", "True"));
			// Each assignment can fire a handler that clears the other boxes. If Activate and
			// Shutdown are both "True", Shutdown ends up the only one checked.
			chkActivate.Checked = bool.Parse(App.Settings.Get("Activate", "True"));
			chkShutdown.Checked = bool.Parse(App.Settings.Get("Shutdown", "False"));

			// Checking the stored choice clears the other two boxes. For example, WhenDone
			// "OpenFile" unchecks an Activate box loaded as true. A value matching no case leaves
			// the boxes as loaded above.
			to = App.Settings.Get("WhenDone", "OpenFile");
			switch (to)
			{
				case "OpenFile":
					chkOpenFile.Checked = true;
					break;
				case "Activate":
					chkActivate.Checked = true;
					break;
				case "Shutdown":
					chkShutdown.Checked = true;
					break;
			}

			txtFileSizeMB.Text = App.Settings.Get("FileSizeMB", "100");
			txtRowsPerSheet.Text = App.Settings.Get("RowsPerSheet", "1000000");
			cboDateTimeFmt.Text = App.Settings.Get("DT_Fmt", "yyyy-MM-dd HH:mm:ss.ffffff");

			// Fills the sample label also when the stored format equals the initial text, as then
			// no TextChanged event fires.
			cboDateTimeFmt_TextChanged(null, null);
		}

		private void cboSepOther_SelectedIndexChanged(object sender, EventArgs e)
		{
			radSepOther.Checked = true;
		}

		private void cboSepOther_TextChanged(object sender, EventArgs e)
		{
			// Typing a custom separator selects the Other radio button.
			cboSepOther_SelectedIndexChanged(null, null);
		}

		private void cboDateTimeFmt_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// A malformed format makes ToString throw, and the catch shows a message in place
				// of the sample.
				lblSample.Text = DateTime.Now.ToString(cboDateTimeFmt.Text);
			}
			catch
			{
				lblSample.Text = "Invalid format";
			}
		}

		private void chkQuoteNoFields_CheckedChanged(object sender, EventArgs e)
		{
			if (chkQuoteNoFields.Checked)
				chkQuoteAllFields.Checked = false;
		}

		private void chkQuoteAllFields_CheckedChanged(object sender, EventArgs e)
		{
			if (chkQuoteAllFields.Checked)
				chkQuoteNoFields.Checked = false;
		}

		private void chkOpenFile_CheckedChanged(object sender, EventArgs e)
		{
			if (chkOpenFile.Checked)
			{
				chkActivate.Checked = false;
				chkShutdown.Checked = false;
			}
		}

		private void chkActivate_CheckedChanged(object sender, EventArgs e)
		{
			if (chkActivate.Checked)
			{
				chkOpenFile.Checked = false;
				chkShutdown.Checked = false;
			}
		}

		private void chkShutdown_CheckedChanged(object sender, EventArgs e)
		{
			if (chkShutdown.Checked)
			{
				chkOpenFile.Checked = false;
				chkActivate.Checked = false;
			}
		}
	}
}
