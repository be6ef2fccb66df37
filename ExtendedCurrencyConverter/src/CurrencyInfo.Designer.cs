namespace ExtendedCurrencyConverter
{
    partial class CurrencyInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CurrencyInfo));
            this.CurrInfoTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.InfoLabel = new System.Windows.Forms.Label();
            this.CurrencyListBox = new System.Windows.Forms.ListBox();
            this.CurrencyInfoRichTextBox = new System.Windows.Forms.RichTextBox();
            this.CodeNameLabel = new System.Windows.Forms.Label();
            this.CloseButton = new System.Windows.Forms.Button();
            this.SubmitChangeRequestButton = new System.Windows.Forms.Button();
            this.CurrInfoTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // CurrInfoTableLayoutPanel
            // 
            this.CurrInfoTableLayoutPanel.ColumnCount = 4;
            this.CurrInfoTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.CurrInfoTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29F));
            this.CurrInfoTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1F));
            this.CurrInfoTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.CurrInfoTableLayoutPanel.Controls.Add(this.InfoLabel, 1, 0);
            this.CurrInfoTableLayoutPanel.Controls.Add(this.CurrencyListBox, 0, 1);
            this.CurrInfoTableLayoutPanel.Controls.Add(this.CurrencyInfoRichTextBox, 1, 1);
            this.CurrInfoTableLayoutPanel.Controls.Add(this.CodeNameLabel, 0, 0);
            this.CurrInfoTableLayoutPanel.Controls.Add(this.CloseButton, 3, 2);
            this.CurrInfoTableLayoutPanel.Controls.Add(this.SubmitChangeRequestButton, 1, 2);
            this.CurrInfoTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CurrInfoTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.CurrInfoTableLayoutPanel.Name = "CurrInfoTableLayoutPanel";
            this.CurrInfoTableLayoutPanel.Padding = new System.Windows.Forms.Padding(5);
            this.CurrInfoTableLayoutPanel.RowCount = 3;
            this.CurrInfoTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.CurrInfoTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.CurrInfoTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.CurrInfoTableLayoutPanel.Size = new System.Drawing.Size(654, 334);
            this.CurrInfoTableLayoutPanel.TabIndex = 0;
            // 
            // InfoLabel
            // 
            this.InfoLabel.AutoSize = true;
            this.CurrInfoTableLayoutPanel.SetColumnSpan(this.InfoLabel, 3);
            this.InfoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InfoLabel.Location = new System.Drawing.Point(331, 5);
            this.InfoLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.InfoLabel.Name = "InfoLabel";
            this.InfoLabel.Size = new System.Drawing.Size(314, 22);
            this.InfoLabel.TabIndex = 1;
            this.InfoLabel.Text = "Information about currency:";
            this.InfoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // CurrencyListBox
            // 
            this.CurrencyListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CurrencyListBox.FormattingEnabled = true;
            this.CurrencyListBox.ItemHeight = 17;
            this.CurrencyListBox.Location = new System.Drawing.Point(9, 31);
            this.CurrencyListBox.Margin = new System.Windows.Forms.Padding(4);
            this.CurrencyListBox.Name = "CurrencyListBox";
            this.CurrInfoTableLayoutPanel.SetRowSpan(this.CurrencyListBox, 2);
            this.CurrencyListBox.Size = new System.Drawing.Size(314, 294);
            this.CurrencyListBox.TabIndex = 2;
            this.CurrencyListBox.SelectedIndexChanged += new System.EventHandler(this.CurrencyListBox_SelectedIndexChanged);
            // 
            // CurrencyInfoRichTextBox
            // 
            this.CurrencyInfoRichTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.CurrInfoTableLayoutPanel.SetColumnSpan(this.CurrencyInfoRichTextBox, 3);
            this.CurrencyInfoRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CurrencyInfoRichTextBox.Location = new System.Drawing.Point(331, 31);
            this.CurrencyInfoRichTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.CurrencyInfoRichTextBox.Name = "CurrencyInfoRichTextBox";
            this.CurrencyInfoRichTextBox.ReadOnly = true;
            this.CurrencyInfoRichTextBox.Size = new System.Drawing.Size(314, 248);
            this.CurrencyInfoRichTextBox.TabIndex = 3;
            this.CurrencyInfoRichTextBox.Text = "Text";
            // 
            // CodeNameLabel
            // 
            this.CodeNameLabel.AutoSize = true;
            this.CodeNameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CodeNameLabel.Location = new System.Drawing.Point(9, 5);
            this.CodeNameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CodeNameLabel.Name = "CodeNameLabel";
            this.CodeNameLabel.Size = new System.Drawing.Size(314, 22);
            this.CodeNameLabel.TabIndex = 4;
            this.CodeNameLabel.Text = "Currency code and name:";
            this.CodeNameLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // CloseButton
            // 
            this.CloseButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CloseButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CloseButton.Location = new System.Drawing.Point(523, 287);
            this.CloseButton.Margin = new System.Windows.Forms.Padding(4);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(122, 38);
            this.CloseButton.TabIndex = 6;
            this.CloseButton.Text = "Close";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // SubmitChangeRequestButton
            // 
            this.SubmitChangeRequestButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SubmitChangeRequestButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SubmitChangeRequestButton.Location = new System.Drawing.Point(331, 287);
            this.SubmitChangeRequestButton.Margin = new System.Windows.Forms.Padding(4);
            this.SubmitChangeRequestButton.Name = "SubmitChangeRequestButton";
            this.SubmitChangeRequestButton.Size = new System.Drawing.Size(178, 38);
            this.SubmitChangeRequestButton.TabIndex = 7;
            this.SubmitChangeRequestButton.Text = "Submit Change Request";
            this.SubmitChangeRequestButton.UseVisualStyleBackColor = true;
            this.SubmitChangeRequestButton.Click += new System.EventHandler(this.SubmitChangeRequestButton_Click);
            // 
            // CurrencyInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 334);
            this.Controls.Add(this.CurrInfoTableLayoutPanel);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CurrencyInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Information about currencies";
            this.CurrInfoTableLayoutPanel.ResumeLayout(false);
            this.CurrInfoTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel CurrInfoTableLayoutPanel;
        private System.Windows.Forms.Label InfoLabel;
        private System.Windows.Forms.ListBox CurrencyListBox;
        private System.Windows.Forms.RichTextBox CurrencyInfoRichTextBox;
        private System.Windows.Forms.Label CodeNameLabel;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.Button SubmitChangeRequestButton;
    }
}
