/*
 * Holds the preference controls and exposes each one as a property that reads or writes that
 * control directly. A caller sets the properties, shows the form, and reads them back after it
 * closes with OK. ButtonOK and ButtonCancel close the form through their DialogResult, and
 * AcceptButton and CancelButton tie Enter and Escape to them. Nothing is stored here; the values
 * live only in the controls.
 */
using System.Drawing;
using System.Windows.Forms;

namespace VisualCalculator
{
    public class FormPreferences : Form
    {
        CheckBox CheckHighlight;
        CheckBox CheckMouseEffects;
        CheckBox CheckHistory;
        CheckBox CheckErrorDialog;
        Label LabelFontName;
        ComboBox ComboFontName;
        Label LabelFontSize;
        NumericUpDown NumericFontSize;
        CheckBox CheckFontBold;
        Button ButtonOK;
        Button ButtonCancel;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.CheckHighlight = new System.Windows.Forms.CheckBox();
            this.CheckMouseEffects = new System.Windows.Forms.CheckBox();
            this.CheckHistory = new System.Windows.Forms.CheckBox();
            this.CheckErrorDialog = new System.Windows.Forms.CheckBox();
            this.LabelFontName = new System.Windows.Forms.Label();
            this.ComboFontName = new System.Windows.Forms.ComboBox();
            this.LabelFontSize = new System.Windows.Forms.Label();
            this.NumericFontSize = new System.Windows.Forms.NumericUpDown();
            this.CheckFontBold = new System.Windows.Forms.CheckBox();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.NumericFontSize)).BeginInit();
            this.SuspendLayout();
            // 
            // CheckHighlight
            // 
            this.CheckHighlight.Location = new System.Drawing.Point(12, 12);
            this.CheckHighlight.Name = "CheckHighlight";
            this.CheckHighlight.Size = new System.Drawing.Size(260, 20);
            this.CheckHighlight.TabIndex = 0;
            this.CheckHighlight.Text = "&Highlight the last input";
            // 
            // CheckMouseEffects
            // 
            this.CheckMouseEffects.Location = new System.Drawing.Point(12, 36);
            this.CheckMouseEffects.Name = "CheckMouseEffects";
            this.CheckMouseEffects.Size = new System.Drawing.Size(260, 20);
            this.CheckMouseEffects.TabIndex = 1;
            this.CheckMouseEffects.Text = "&Mouse Effects on the buttons";
            // 
            // CheckHistory
            // 
            this.CheckHistory.Location = new System.Drawing.Point(12, 60);
            this.CheckHistory.Name = "CheckHistory";
            this.CheckHistory.Size = new System.Drawing.Size(260, 20);
            this.CheckHistory.TabIndex = 2;
            this.CheckHistory.Text = "Keep a &History of the calculations";
            // 
            // CheckErrorDialog
            // 
            this.CheckErrorDialog.Location = new System.Drawing.Point(12, 84);
            this.CheckErrorDialog.Name = "CheckErrorDialog";
            this.CheckErrorDialog.Size = new System.Drawing.Size(260, 20);
            this.CheckErrorDialog.TabIndex = 3;
            this.CheckErrorDialog.Text = "Show the &Error Dialog";
            // 
            // LabelFontName
            // 
            this.LabelFontName.Location = new System.Drawing.Point(12, 117);
            this.LabelFontName.Name = "LabelFontName";
            this.LabelFontName.Size = new System.Drawing.Size(70, 20);
            this.LabelFontName.TabIndex = 4;
            this.LabelFontName.Text = "&Font:";
            // 
            // ComboFontName
            // 
            this.ComboFontName.Location = new System.Drawing.Point(88, 114);
            this.ComboFontName.Name = "ComboFontName";
            this.ComboFontName.Size = new System.Drawing.Size(184, 21);
            this.ComboFontName.Sorted = true;
            this.ComboFontName.TabIndex = 5;
            // 
            // LabelFontSize
            // 
            this.LabelFontSize.Location = new System.Drawing.Point(12, 145);
            this.LabelFontSize.Name = "LabelFontSize";
            this.LabelFontSize.Size = new System.Drawing.Size(70, 20);
            this.LabelFontSize.TabIndex = 6;
            this.LabelFontSize.Text = "Font &Size:";
            // 
            // NumericFontSize
            // 
            this.NumericFontSize.DecimalPlaces = 2;
            this.NumericFontSize.Location = new System.Drawing.Point(88, 142);
            this.NumericFontSize.Maximum = new decimal(new int[] { 72, 0, 0, 0 });
            this.NumericFontSize.Minimum = new decimal(new int[] { 6, 0, 0, 0 });
            this.NumericFontSize.Name = "NumericFontSize";
            this.NumericFontSize.Size = new System.Drawing.Size(70, 20);
            this.NumericFontSize.TabIndex = 7;
            this.NumericFontSize.Value = new decimal(new int[] { 6, 0, 0, 0 });
            // 
            // CheckFontBold
            // 
            this.CheckFontBold.Location = new System.Drawing.Point(172, 142);
            this.CheckFontBold.Name = "CheckFontBold";
            this.CheckFontBold.Size = new System.Drawing.Size(100, 20);
            this.CheckFontBold.TabIndex = 8;
            this.CheckFontBold.Text = "&Bold";
            // 
            // ButtonOK
            // 
            this.ButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonOK.Location = new System.Drawing.Point(116, 178);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(75, 23);
            this.ButtonOK.TabIndex = 9;
            this.ButtonOK.Text = "OK";
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(197, 178);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ButtonCancel.TabIndex = 10;
            this.ButtonCancel.Text = "Cancel";
            // 
            // FormPreferences
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(284, 213);
            this.Controls.Add(this.CheckHighlight);
            this.Controls.Add(this.CheckMouseEffects);
            this.Controls.Add(this.CheckHistory);
            this.Controls.Add(this.CheckErrorDialog);
            this.Controls.Add(this.LabelFontName);
            this.Controls.Add(this.ComboFontName);
            this.Controls.Add(this.LabelFontSize);
            this.Controls.Add(this.NumericFontSize);
            this.Controls.Add(this.CheckFontBold);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.ButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPreferences";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Preferences";
            ((System.ComponentModel.ISupportInitialize)(this.NumericFontSize)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public FormPreferences()
        {
            InitializeComponent();

            // Lists every installed family name, kept alphabetical by Sorted; FontName can still
            // hold a typed name that is not listed.
            foreach (FontFamily Family in FontFamily.Families)
            {
                ComboFontName.Items.Add(Family.Name);
            }
        }

        public bool Highlight
        {
            get { return CheckHighlight.Checked; }
            set { CheckHighlight.Checked = value; }
        }
        public bool MouseEffect
        {
            get { return CheckMouseEffects.Checked; }
            set { CheckMouseEffects.Checked = value; }
        }
        public bool History
        {
            get { return CheckHistory.Checked; }
            set { CheckHistory.Checked = value; }
        }
        public bool ErrorDialog
        {
            get { return CheckErrorDialog.Checked; }
            set { CheckErrorDialog.Checked = value; }
        }
        public string FontName
        {
            get { return ComboFontName.Text; }
            set { ComboFontName.Text = value; }
        }
        /// <summary>
        /// NumericUpDown throws on a value outside 6 to 72.
        /// </summary>
        public decimal FontSize
        {
            get { return NumericFontSize.Value; }
            set { NumericFontSize.Value = value; }
        }
        public bool FontBold
        {
            get { return CheckFontBold.Checked; }
            set { CheckFontBold.Checked = value; }
        }
    }
}
