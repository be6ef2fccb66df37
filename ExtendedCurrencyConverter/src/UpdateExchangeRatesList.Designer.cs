namespace ExtendedCurrencyConverter
{
    partial class UpdateExchangeRatesList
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
            this.UpdateTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.CloseButton = new System.Windows.Forms.Button();
            this.UpdateTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // UpdateTableLayoutPanel
            // 
            this.UpdateTableLayoutPanel.ColumnCount = 2;
            this.UpdateTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.UpdateTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.UpdateTableLayoutPanel.Controls.Add(this.StatusLabel, 0, 0);
            this.UpdateTableLayoutPanel.Controls.Add(this.CloseButton, 1, 1);
            this.UpdateTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UpdateTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.UpdateTableLayoutPanel.Name = "UpdateTableLayoutPanel";
            this.UpdateTableLayoutPanel.Padding = new System.Windows.Forms.Padding(5);
            this.UpdateTableLayoutPanel.RowCount = 2;
            this.UpdateTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.UpdateTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.UpdateTableLayoutPanel.Size = new System.Drawing.Size(440, 140);
            this.UpdateTableLayoutPanel.TabIndex = 0;
            // 
            // StatusLabel
            // 
            this.UpdateTableLayoutPanel.SetColumnSpan(this.StatusLabel, 2);
            this.StatusLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatusLabel.Margin = new System.Windows.Forms.Padding(4);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.TabIndex = 1;
            this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // UpdateExchangeRatesList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 140);
            this.Controls.Add(this.UpdateTableLayoutPanel);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateExchangeRatesList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.UpdateExchangeRatesList_Shown);
            this.UpdateTableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel UpdateTableLayoutPanel;
        private System.Windows.Forms.Label StatusLabel;
        private System.Windows.Forms.Button CloseButton;
    }
}
