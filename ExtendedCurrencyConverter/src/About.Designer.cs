namespace ExtendedCurrencyConverter
{
    partial class About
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
            this.AboutTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ProductLabel = new System.Windows.Forms.Label();
            this.VersionLabel = new System.Windows.Forms.Label();
            this.DataSourceLabel = new System.Windows.Forms.Label();
            this.WebsiteLabel = new System.Windows.Forms.Label();
            this.CloseButton = new System.Windows.Forms.Button();
            this.AboutTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // AboutTableLayoutPanel
            // 
            this.AboutTableLayoutPanel.ColumnCount = 2;
            this.AboutTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.AboutTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.AboutTableLayoutPanel.Controls.Add(this.ProductLabel, 0, 0);
            this.AboutTableLayoutPanel.Controls.Add(this.VersionLabel, 0, 1);
            this.AboutTableLayoutPanel.Controls.Add(this.DataSourceLabel, 0, 2);
            this.AboutTableLayoutPanel.Controls.Add(this.WebsiteLabel, 0, 3);
            this.AboutTableLayoutPanel.Controls.Add(this.CloseButton, 1, 4);
            this.AboutTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AboutTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.AboutTableLayoutPanel.Name = "AboutTableLayoutPanel";
            this.AboutTableLayoutPanel.Padding = new System.Windows.Forms.Padding(5);
            this.AboutTableLayoutPanel.RowCount = 5;
            this.AboutTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.AboutTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.AboutTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.AboutTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.AboutTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.AboutTableLayoutPanel.Size = new System.Drawing.Size(440, 220);
            this.AboutTableLayoutPanel.TabIndex = 0;
            // 
            // ProductLabel
            // 
            this.AboutTableLayoutPanel.SetColumnSpan(this.ProductLabel, 2);
            this.ProductLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProductLabel.Margin = new System.Windows.Forms.Padding(4);
            this.ProductLabel.Name = "ProductLabel";
            this.ProductLabel.TabIndex = 1;
            this.ProductLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ProductLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // 
            // VersionLabel
            // 
            this.AboutTableLayoutPanel.SetColumnSpan(this.VersionLabel, 2);
            this.VersionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VersionLabel.Margin = new System.Windows.Forms.Padding(4);
            this.VersionLabel.Name = "VersionLabel";
            this.VersionLabel.TabIndex = 2;
            this.VersionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DataSourceLabel
            // 
            this.AboutTableLayoutPanel.SetColumnSpan(this.DataSourceLabel, 2);
            this.DataSourceLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataSourceLabel.Margin = new System.Windows.Forms.Padding(4);
            this.DataSourceLabel.Name = "DataSourceLabel";
            this.DataSourceLabel.TabIndex = 3;
            this.DataSourceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // WebsiteLabel
            // 
            this.AboutTableLayoutPanel.SetColumnSpan(this.WebsiteLabel, 2);
            this.WebsiteLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebsiteLabel.Margin = new System.Windows.Forms.Padding(4);
            this.WebsiteLabel.Name = "WebsiteLabel";
            this.WebsiteLabel.TabIndex = 4;
            this.WebsiteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 220);
            this.Controls.Add(this.AboutTableLayoutPanel);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.AboutTableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel AboutTableLayoutPanel;
        private System.Windows.Forms.Label ProductLabel;
        private System.Windows.Forms.Label VersionLabel;
        private System.Windows.Forms.Label DataSourceLabel;
        private System.Windows.Forms.Label WebsiteLabel;
        private System.Windows.Forms.Button CloseButton;
    }
}
