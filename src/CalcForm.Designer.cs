using System;
using System.Windows.Forms;

namespace Dynamic_Range_Compressor
{
    partial class CalcForm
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
            this.headingTextBox = new System.Windows.Forms.RichTextBox();
            this.textBox = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // headingTextBox
            // 
            this.headingTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingTextBox.Location = new System.Drawing.Point(0, 0);
            this.headingTextBox.Name = "headingTextBox";
            this.headingTextBox.ReadOnly = true;
            this.headingTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.headingTextBox.Size = new System.Drawing.Size(692, 20);
            this.headingTextBox.TabIndex = 1;
            this.headingTextBox.TabStop = false;
            this.headingTextBox.Text = "";
            this.headingTextBox.WordWrap = false;
            // 
            // textBox
            // 
            this.textBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox.Location = new System.Drawing.Point(0, 20);
            this.textBox.Name = "textBox";
            this.textBox.ReadOnly = true;
            this.textBox.Size = new System.Drawing.Size(692, 446);
            this.textBox.TabIndex = 0;
            this.textBox.Text = "";
            this.textBox.WordWrap = false;
            // 
            // CalcForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 466);
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.headingTextBox);
            this.MinimizeBox = false;
            this.Name = "CalcForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Calculations";
            this.ResumeLayout(false);

        }

        #endregion

        public RichTextBox headingTextBox;
        public RichTextBox textBox;

    }
}
