namespace ExtendedCurrencyConverter
{
    partial class ExchangeRatesList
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
            this.ExchRatesListTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.RatesListView = new System.Windows.Forms.ListView();
            this.CodeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.NameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.QuantityColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.RateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.IssueDateLabel = new System.Windows.Forms.Label();
            this.CloseButton = new System.Windows.Forms.Button();
            this.ExchRatesListTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ExchRatesListTableLayoutPanel
            // 
            this.ExchRatesListTableLayoutPanel.ColumnCount = 2;
            this.ExchRatesListTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ExchRatesListTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.ExchRatesListTableLayoutPanel.Controls.Add(this.RatesListView, 0, 0);
            this.ExchRatesListTableLayoutPanel.Controls.Add(this.IssueDateLabel, 0, 1);
            this.ExchRatesListTableLayoutPanel.Controls.Add(this.CloseButton, 1, 1);
            this.ExchRatesListTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExchRatesListTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.ExchRatesListTableLayoutPanel.Name = "ExchRatesListTableLayoutPanel";
            this.ExchRatesListTableLayoutPanel.Padding = new System.Windows.Forms.Padding(5);
            this.ExchRatesListTableLayoutPanel.RowCount = 2;
            this.ExchRatesListTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ExchRatesListTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.ExchRatesListTableLayoutPanel.Size = new System.Drawing.Size(654, 434);
            this.ExchRatesListTableLayoutPanel.TabIndex = 0;
            // 
            // RatesListView
            // 
            this.RatesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CodeColumnHeader,
            this.NameColumnHeader,
            this.QuantityColumnHeader,
            this.RateColumnHeader});
            this.ExchRatesListTableLayoutPanel.SetColumnSpan(this.RatesListView, 2);
            this.RatesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RatesListView.FullRowSelect = true;
            this.RatesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.RatesListView.Margin = new System.Windows.Forms.Padding(4);
            this.RatesListView.MultiSelect = false;
            this.RatesListView.Name = "RatesListView";
            this.RatesListView.TabIndex = 1;
            this.RatesListView.UseCompatibleStateImageBehavior = false;
            this.RatesListView.View = System.Windows.Forms.View.Details;
            // 
            // CodeColumnHeader
            // 
            this.CodeColumnHeader.Width = 70;
            // 
            // NameColumnHeader
            // 
            this.NameColumnHeader.Width = 280;
            // 
            // QuantityColumnHeader
            // 
            this.QuantityColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.QuantityColumnHeader.Width = 100;
            // 
            // RateColumnHeader
            // 
            this.RateColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.RateColumnHeader.Width = 160;
            // 
            // IssueDateLabel
            // 
            this.IssueDateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IssueDateLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.IssueDateLabel.Name = "IssueDateLabel";
            this.IssueDateLabel.TabIndex = 2;
            this.IssueDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // ExchangeRatesList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 434);
            this.Controls.Add(this.ExchRatesListTableLayoutPanel);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExchangeRatesList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ExchRatesListTableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel ExchRatesListTableLayoutPanel;
        private System.Windows.Forms.ListView RatesListView;
        private System.Windows.Forms.ColumnHeader CodeColumnHeader;
        private System.Windows.Forms.ColumnHeader NameColumnHeader;
        private System.Windows.Forms.ColumnHeader QuantityColumnHeader;
        private System.Windows.Forms.ColumnHeader RateColumnHeader;
        private System.Windows.Forms.Label IssueDateLabel;
        private System.Windows.Forms.Button CloseButton;
    }
}
