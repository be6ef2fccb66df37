namespace ExtendedCurrencyConverter
{
    partial class License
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.LicenseTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.LicenseTextBox = new System.Windows.Forms.TextBox();
            this.CloseButton = new System.Windows.Forms.Button();
            this.LicenseTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // LicenseTableLayoutPanel
            // 
            this.LicenseTableLayoutPanel.ColumnCount = 2;
            this.LicenseTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.LicenseTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.LicenseTableLayoutPanel.Controls.Add(this.LicenseTextBox, 0, 0);
            this.LicenseTableLayoutPanel.Controls.Add(this.CloseButton, 1, 1);
            this.LicenseTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LicenseTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.LicenseTableLayoutPanel.Name = "LicenseTableLayoutPanel";
            this.LicenseTableLayoutPanel.Padding = new System.Windows.Forms.Padding(5);
            this.LicenseTableLayoutPanel.RowCount = 2;
            this.LicenseTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.LicenseTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.LicenseTableLayoutPanel.Size = new System.Drawing.Size(540, 260);
            this.LicenseTableLayoutPanel.TabIndex = 0;
            // 
            // LicenseTextBox
            // 
            this.LicenseTableLayoutPanel.SetColumnSpan(this.LicenseTextBox, 2);
            this.LicenseTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LicenseTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.LicenseTextBox.Name = "LicenseTextBox";
            this.LicenseTextBox.TabIndex = 1;
            this.LicenseTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.LicenseTextBox.Multiline = true;
            this.LicenseTextBox.ReadOnly = true;
            this.LicenseTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // CloseButton
            // 
            this.CloseButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CloseButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CloseButton.Margin = new System.Windows.Forms.Padding(4);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.TabIndex = 0;
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // License
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 260);
            this.Controls.Add(this.LicenseTableLayoutPanel);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "License";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.LicenseTableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel LicenseTableLayoutPanel;
        private System.Windows.Forms.TextBox LicenseTextBox;
        private System.Windows.Forms.Button CloseButton;
    }
}
