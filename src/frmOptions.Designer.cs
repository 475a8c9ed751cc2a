namespace Spooler
{
	partial class frmOptions
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnCancel = new System.Windows.Forms.Button();
			this.chkIncludeHeader = new System.Windows.Forms.CheckBox();
			this.radSepTab = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.radSepSemicolon = new System.Windows.Forms.RadioButton();
			this.radSepComma = new System.Windows.Forms.RadioButton();
			this.radSepSpace = new System.Windows.Forms.RadioButton();
			this.radSepOther = new System.Windows.Forms.RadioButton();
			this.cboSepOther = new System.Windows.Forms.ComboBox();
			this.radCSV = new System.Windows.Forms.RadioButton();
			this.radExcel = new System.Windows.Forms.RadioButton();
			this.panSeparator = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.txtRowsPerSheet = new System.Windows.Forms.TextBox();
			this.chkIncludeSQL = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.chkQuoteAllFields = new System.Windows.Forms.CheckBox();
			this.chkQuoteNoFields = new System.Windows.Forms.CheckBox();
			this.cboDateTimeFmt = new System.Windows.Forms.ComboBox();
			this.lblSample = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.btnOk = new System.Windows.Forms.Button();
			this.chkActivate = new System.Windows.Forms.CheckBox();
			this.chkShutdown = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.chkOpenFile = new System.Windows.Forms.CheckBox();
			this.txtFileSizeMB = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.panSeparator.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(421, 261);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 25);
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// chkIncludeHeader
			// 
			this.chkIncludeHeader.AutoSize = true;
			this.chkIncludeHeader.Location = new System.Drawing.Point(22, 28);
			this.chkIncludeHeader.Name = "chkIncludeHeader";
			this.chkIncludeHeader.Size = new System.Drawing.Size(139, 18);
			this.chkIncludeHeader.TabIndex = 4;
			this.chkIncludeHeader.Text = "Include column headers";
			this.chkIncludeHeader.UseVisualStyleBackColor = true;
			// 
			// radSepTab
			// 
			this.radSepTab.AutoSize = true;
			this.radSepTab.Location = new System.Drawing.Point(3, 3);
			this.radSepTab.Name = "radSepTab";
			this.radSepTab.Size = new System.Drawing.Size(44, 18);
			this.radSepTab.TabIndex = 0;
			this.radSepTab.TabStop = true;
			this.radSepTab.Text = "Tab";
			this.radSepTab.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label1.Location = new System.Drawing.Point(19, 57);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Separator:";
			// 
			// radSepSemicolon
			// 
			this.radSepSemicolon.AutoSize = true;
			this.radSepSemicolon.Location = new System.Drawing.Point(3, 28);
			this.radSepSemicolon.Name = "radSepSemicolon";
			this.radSepSemicolon.Size = new System.Drawing.Size(74, 18);
			this.radSepSemicolon.TabIndex = 1;
			this.radSepSemicolon.TabStop = true;
			this.radSepSemicolon.Text = "Semicolon";
			this.radSepSemicolon.UseVisualStyleBackColor = true;
			// 
			// radSepComma
			// 
			this.radSepComma.AutoSize = true;
			this.radSepComma.Location = new System.Drawing.Point(3, 53);
			this.radSepComma.Name = "radSepComma";
			this.radSepComma.Size = new System.Drawing.Size(60, 18);
			this.radSepComma.TabIndex = 2;
			this.radSepComma.TabStop = true;
			this.radSepComma.Text = "Comma";
			this.radSepComma.UseVisualStyleBackColor = true;
			// 
			// radSepSpace
			// 
			this.radSepSpace.AutoSize = true;
			this.radSepSpace.Location = new System.Drawing.Point(103, 3);
			this.radSepSpace.Name = "radSepSpace";
			this.radSepSpace.Size = new System.Drawing.Size(56, 18);
			this.radSepSpace.TabIndex = 3;
			this.radSepSpace.TabStop = true;
			this.radSepSpace.Text = "Space";
			this.radSepSpace.UseVisualStyleBackColor = true;
			// 
			// radSepOther
			// 
			this.radSepOther.AutoSize = true;
			this.radSepOther.Location = new System.Drawing.Point(103, 28);
			this.radSepOther.Name = "radSepOther";
			this.radSepOther.Size = new System.Drawing.Size(51, 18);
			this.radSepOther.TabIndex = 4;
			this.radSepOther.TabStop = true;
			this.radSepOther.Text = "Other";
			this.radSepOther.UseVisualStyleBackColor = true;
			// 
			// cboSepOther
			// 
			this.cboSepOther.FormattingEnabled = true;
			this.cboSepOther.Items.AddRange(new object[] {
            "~",
            "|"});
			this.cboSepOther.Location = new System.Drawing.Point(160, 27);
			this.cboSepOther.Name = "cboSepOther";
			this.cboSepOther.Size = new System.Drawing.Size(44, 22);
			this.cboSepOther.TabIndex = 5;
			this.cboSepOther.SelectedIndexChanged += new System.EventHandler(this.cboSepOther_SelectedIndexChanged);
			this.cboSepOther.TextChanged += new System.EventHandler(this.cboSepOther_TextChanged);
			// 
			// radCSV
			// 
			this.radCSV.AutoSize = true;
			this.radCSV.ForeColor = System.Drawing.Color.Teal;
			this.radCSV.Location = new System.Drawing.Point(3, 3);
			this.radCSV.Name = "radCSV";
			this.radCSV.Size = new System.Drawing.Size(65, 18);
			this.radCSV.TabIndex = 0;
			this.radCSV.TabStop = true;
			this.radCSV.Text = "CSV File";
			this.radCSV.UseVisualStyleBackColor = true;
			// 
			// radExcel
			// 
			this.radExcel.AutoSize = true;
			this.radExcel.ForeColor = System.Drawing.Color.Teal;
			this.radExcel.Location = new System.Drawing.Point(330, 3);
			this.radExcel.Name = "radExcel";
			this.radExcel.Size = new System.Drawing.Size(97, 18);
			this.radExcel.TabIndex = 1;
			this.radExcel.TabStop = true;
			this.radExcel.Text = "Microsoft Excel";
			this.radExcel.UseVisualStyleBackColor = true;
			// 
			// panSeparator
			// 
			this.panSeparator.Controls.Add(this.radSepTab);
			this.panSeparator.Controls.Add(this.radSepSemicolon);
			this.panSeparator.Controls.Add(this.radSepOther);
			this.panSeparator.Controls.Add(this.cboSepOther);
			this.panSeparator.Controls.Add(this.radSepComma);
			this.panSeparator.Controls.Add(this.radSepSpace);
			this.panSeparator.Location = new System.Drawing.Point(81, 52);
			this.panSeparator.Name = "panSeparator";
			this.panSeparator.Size = new System.Drawing.Size(204, 72);
			this.panSeparator.TabIndex = 3;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.txtRowsPerSheet);
			this.panel2.Controls.Add(this.radCSV);
			this.panel2.Controls.Add(this.panSeparator);
			this.panel2.Controls.Add(this.radExcel);
			this.panel2.Controls.Add(this.chkIncludeSQL);
			this.panel2.Controls.Add(this.chkIncludeHeader);
			this.panel2.Controls.Add(this.label5);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Location = new System.Drawing.Point(12, 13);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(484, 137);
			this.panel2.TabIndex = 1;
			// 
			// txtRowsPerSheet
			// 
			this.txtRowsPerSheet.Location = new System.Drawing.Point(434, 27);
			this.txtRowsPerSheet.Name = "txtRowsPerSheet";
			this.txtRowsPerSheet.Size = new System.Drawing.Size(50, 21);
			this.txtRowsPerSheet.TabIndex = 5;
			this.txtRowsPerSheet.Text = "1000000";
			this.txtRowsPerSheet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// chkIncludeSQL
			// 
			this.chkIncludeSQL.AutoSize = true;
			this.chkIncludeSQL.Location = new System.Drawing.Point(350, 54);
			this.chkIncludeSQL.Name = "chkIncludeSQL";
			this.chkIncludeSQL.Size = new System.Drawing.Size(134, 18);
			this.chkIncludeSQL.TabIndex = 4;
			this.chkIncludeSQL.Text = "Include SQL statement";
			this.chkIncludeSQL.UseVisualStyleBackColor = true;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label5.Location = new System.Drawing.Point(347, 30);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(81, 13);
			this.label5.TabIndex = 2;
			this.label5.Text = "Rows per sheet";
			// 
			// chkQuoteAllFields
			// 
			this.chkQuoteAllFields.AutoSize = true;
			this.chkQuoteAllFields.Enabled = false;
			this.chkQuoteAllFields.Location = new System.Drawing.Point(154, 377);
			this.chkQuoteAllFields.Name = "chkQuoteAllFields";
			this.chkQuoteAllFields.Size = new System.Drawing.Size(93, 18);
			this.chkQuoteAllFields.TabIndex = 7;
			this.chkQuoteAllFields.Text = "QuoteAllFields";
			this.chkQuoteAllFields.UseVisualStyleBackColor = true;
			this.chkQuoteAllFields.CheckedChanged += new System.EventHandler(this.chkQuoteAllFields_CheckedChanged);
			// 
			// chkQuoteNoFields
			// 
			this.chkQuoteNoFields.AutoSize = true;
			this.chkQuoteNoFields.Enabled = false;
			this.chkQuoteNoFields.Location = new System.Drawing.Point(52, 377);
			this.chkQuoteNoFields.Name = "chkQuoteNoFields";
			this.chkQuoteNoFields.Size = new System.Drawing.Size(96, 18);
			this.chkQuoteNoFields.TabIndex = 6;
			this.chkQuoteNoFields.Text = "QuoteNoFields";
			this.chkQuoteNoFields.UseVisualStyleBackColor = true;
			this.chkQuoteNoFields.CheckedChanged += new System.EventHandler(this.chkQuoteNoFields_CheckedChanged);
			// 
			// cboDateTimeFmt
			// 
			this.cboDateTimeFmt.FormattingEnabled = true;
			this.cboDateTimeFmt.Items.AddRange(new object[] {
            "yyyy-MM-dd",
            "yyyy-MM-dd HH:mm:ss",
            "yyyy-MM-dd HH:mm:ss.ffffff"});
			this.cboDateTimeFmt.Location = new System.Drawing.Point(136, 333);
			this.cboDateTimeFmt.Name = "cboDateTimeFmt";
			this.cboDateTimeFmt.Size = new System.Drawing.Size(176, 22);
			this.cboDateTimeFmt.TabIndex = 5;
			this.cboDateTimeFmt.Text = "yyyy-MM-dd HH:mm:ss.ffffff";
			this.cboDateTimeFmt.SelectedIndexChanged += new System.EventHandler(this.cboDateTimeFmt_TextChanged);
			this.cboDateTimeFmt.TextChanged += new System.EventHandler(this.cboDateTimeFmt_TextChanged);
			// 
			// lblSample
			// 
			this.lblSample.AutoSize = true;
			this.lblSample.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSample.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.lblSample.Location = new System.Drawing.Point(133, 359);
			this.lblSample.Name = "lblSample";
			this.lblSample.Size = new System.Drawing.Size(42, 13);
			this.lblSample.TabIndex = 2;
			this.lblSample.Text = "Sample";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.label4.Location = new System.Drawing.Point(88, 359);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(42, 13);
			this.label4.TabIndex = 2;
			this.label4.Text = "Sample";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label2.Location = new System.Drawing.Point(46, 336);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(84, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Date time format";
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(340, 261);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 25);
			this.btnOk.TabIndex = 7;
			this.btnOk.Text = "&OK";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// chkActivate
			// 
			this.chkActivate.AutoSize = true;
			this.chkActivate.Location = new System.Drawing.Point(30, 202);
			this.chkActivate.Name = "chkActivate";
			this.chkActivate.Size = new System.Drawing.Size(188, 18);
			this.chkActivate.TabIndex = 5;
			this.chkActivate.Text = "Activate window  when completed";
			this.chkActivate.UseVisualStyleBackColor = true;
			this.chkActivate.CheckedChanged += new System.EventHandler(this.chkActivate_CheckedChanged);
			// 
			// chkShutdown
			// 
			this.chkShutdown.AutoSize = true;
			this.chkShutdown.Location = new System.Drawing.Point(30, 226);
			this.chkShutdown.Name = "chkShutdown";
			this.chkShutdown.Size = new System.Drawing.Size(177, 18);
			this.chkShutdown.TabIndex = 6;
			this.chkShutdown.Text = "Shutdown computer when done";
			this.chkShutdown.UseVisualStyleBackColor = true;
			this.chkShutdown.CheckedChanged += new System.EventHandler(this.chkShutdown_CheckedChanged);
			// 
			// label3
			// 
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label3.Location = new System.Drawing.Point(12, 253);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(484, 2);
			this.label3.TabIndex = 9;
			// 
			// chkOpenFile
			// 
			this.chkOpenFile.AutoSize = true;
			this.chkOpenFile.Location = new System.Drawing.Point(30, 178);
			this.chkOpenFile.Name = "chkOpenFile";
			this.chkOpenFile.Size = new System.Drawing.Size(177, 18);
			this.chkOpenFile.TabIndex = 5;
			this.chkOpenFile.Text = "Open file if size is less than (MB)";
			this.chkOpenFile.UseVisualStyleBackColor = true;
			this.chkOpenFile.CheckedChanged += new System.EventHandler(this.chkOpenFile_CheckedChanged);
			// 
			// txtFileSizeMB
			// 
			this.txtFileSizeMB.Location = new System.Drawing.Point(213, 176);
			this.txtFileSizeMB.Name = "txtFileSizeMB";
			this.txtFileSizeMB.Size = new System.Drawing.Size(34, 21);
			this.txtFileSizeMB.TabIndex = 5;
			this.txtFileSizeMB.Text = "100";
			this.txtFileSizeMB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.ForeColor = System.Drawing.Color.Teal;
			this.label6.Location = new System.Drawing.Point(12, 159);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(66, 13);
			this.label6.TabIndex = 2;
			this.label6.Text = "When done:";
			// 
			// frmOptions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(512, 301);
			this.Controls.Add(this.txtFileSizeMB);
			this.Controls.Add(this.chkQuoteAllFields);
			this.Controls.Add(this.chkQuoteNoFields);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.chkShutdown);
			this.Controls.Add(this.chkOpenFile);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.chkActivate);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.cboDateTimeFmt);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lblSample);
			this.Controls.Add(this.label4);
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmOptions";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Options";
			this.Load += new System.EventHandler(this.frmOptions_Load);
			this.panSeparator.ResumeLayout(false);
			this.panSeparator.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.CheckBox chkIncludeHeader;
		private System.Windows.Forms.RadioButton radSepTab;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RadioButton radSepSemicolon;
		private System.Windows.Forms.RadioButton radSepComma;
		private System.Windows.Forms.RadioButton radSepSpace;
		private System.Windows.Forms.RadioButton radSepOther;
		private System.Windows.Forms.ComboBox cboSepOther;
		private System.Windows.Forms.RadioButton radCSV;
		private System.Windows.Forms.RadioButton radExcel;
		private System.Windows.Forms.Panel panSeparator;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.CheckBox chkActivate;
		private System.Windows.Forms.CheckBox chkShutdown;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox chkIncludeSQL;
		private System.Windows.Forms.ComboBox cboDateTimeFmt;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblSample;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox chkQuoteAllFields;
		private System.Windows.Forms.CheckBox chkQuoteNoFields;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtRowsPerSheet;
		private System.Windows.Forms.CheckBox chkOpenFile;
		private System.Windows.Forms.TextBox txtFileSizeMB;
		private System.Windows.Forms.Label label6;
	}
}
