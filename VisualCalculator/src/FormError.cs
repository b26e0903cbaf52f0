/*
 * Shows an error message in a borderless popup placed relative to an owner form, and hides it
 * after about eight seconds, on any key or mouse press, or when it loses focus. Show records the
 * owner and text, then calls the Load handler itself to position the popup and start the
 * one-second timer whose ticks count up LeftTime. The owner is cast to Form wherever it is used.
 * White is the transparency key, so white parts of the background image show through.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VisualCalculator.Properties;

namespace VisualCalculator
{
    public class FormError : Form
    {
        IContainer components;
        Label LabelError;
        Timer ErrorTimer;
        IWin32Window OwnerWindow;
        /// <summary>
        /// Ticks counted since the last Show; the tick handler compares it against 7.
        /// </summary>
        byte LeftTime;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)){
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.LabelError = new System.Windows.Forms.Label();
            this.ErrorTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // LabelError
            // 
            this.LabelError.BackColor = System.Drawing.Color.Transparent;
            this.LabelError.Location = new System.Drawing.Point(10, 31);
            this.LabelError.Name = "LabelError";
            this.LabelError.Size = new System.Drawing.Size(233, 57);
            this.LabelError.TabIndex = 0;
            this.LabelError.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LabelError_MouseDown);
            // 
            // ErrorTimer
            // 
            this.ErrorTimer.Interval = 1000;
            this.ErrorTimer.Tick += new System.EventHandler(this.ErrorTimer_Tick);
            // 
            // FormError
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::VisualCalculator.Properties.Resources.FormError;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(252, 122);
            this.Controls.Add(this.LabelError);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "FormError";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TransparencyKey = System.Drawing.Color.White;
            this.Deactivate += new System.EventHandler(this.FormError_Deactivate);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormError_KeyDown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormError_MouseDown);
            this.Load += new System.EventHandler(this.FormError_Load);
            this.ResumeLayout(false);
        }

        #endregion

        public FormError()
        {
            InitializeComponent();
        }
        public void Show(IWin32Window owner, string strError)
        {
            // Restart the countdown; the timer keeps ticking after Hide.
            LeftTime=0;
            // Set before base.Show: Load and Deactivate cast it, so owner must be a Form.
            OwnerWindow=owner;
            LabelError.Text=strError;
            // Load runs only at the first Show, so the popup is placed beside the owner each time.
            FormError_Load(this, EventArgs.Empty);
            base.Show(owner);
        }
        /// <summary>
        /// Replaces the message without moving the popup or resetting LeftTime.
        /// </summary>
        public void SetTextError(string strError)
        {
            LabelError.Text=strError;
        }

        private void FormError_KeyDown(object sender, KeyEventArgs e)
        {
            Hide();
        }
        private void FormError_MouseDown(object sender, MouseEventArgs e)
        {
            Hide();
        }
        private void FormError_Deactivate(object sender, EventArgs e)
        {
            // Focus then goes back to the owner, so keyboard input returns to it once the popup is
            // hidden.
            Hide();
            ((Form)OwnerWindow).Focus();
            ((Form)OwnerWindow).Activate();
        }
        private void LabelError_MouseDown(object sender, MouseEventArgs e)
        {
            Hide();
        }
        private void FormError_Load(object sender, EventArgs e)
        {
            // Places the popup 8 px right of the owner's left edge.
            this.Left=((Form)OwnerWindow).Location.X+8;
            // Puts the bottom edge 190 px plus caption height below the owner's top; at height
            // 122, Top = Y + 68 + caption.
            this.Top=((Form)OwnerWindow).Location.Y+(187-this.Size.Height)+SystemInformation.CaptionHeight+3;
            ErrorTimer.Start();
        }

        private void ErrorTimer_Tick(object sender, EventArgs e)
        {
            this.LeftTime++;
            // Interval is 1000 ms, so this hides on the eighth tick.
            if(LeftTime>7)Hide();
        }
    }
}
