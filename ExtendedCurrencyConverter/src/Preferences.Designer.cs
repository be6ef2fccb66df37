namespace ExtendedCurrencyConverter
{
    partial class Preferences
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Preferences));
            this.DefaultContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CurrentTabToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AllTabsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OKButton = new System.Windows.Forms.Button();
            this.ApplyButton = new System.Windows.Forms.Button();
            this.DefaultButton = new System.Windows.Forms.Button();
            this.PreferencesTabControl = new System.Windows.Forms.TabControl();
            this.MainTabPage = new System.Windows.Forms.TabPage();
            this.MainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.MainFormSizeCheckBox = new System.Windows.Forms.CheckBox();
            this.MainFormPositionCheckBox = new System.Windows.Forms.CheckBox();
            this.ExchangeRatesUpdateCheckBox = new System.Windows.Forms.CheckBox();
            this.DataSourcesTabPage = new System.Windows.Forms.TabPage();
            this.DataSourcesTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.DataSourcesInformationButton = new System.Windows.Forms.Button();
            this.DataSourcesLabel = new System.Windows.Forms.Label();
            this.DataSourcesMakeDefaultButton = new System.Windows.Forms.Button();
            this.DataSourcesListBox = new System.Windows.Forms.ListBox();
            this.LocalTabPage = new System.Windows.Forms.TabPage();
            this.LocalTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.DefaultCurrencyLabel = new System.Windows.Forms.Label();
            this.DefaultCurrencyListBox = new System.Windows.Forms.ListBox();
            this.RegionalSettingsLabel = new System.Windows.Forms.Label();
            this.RegionalSettingsButton = new System.Windows.Forms.Button();
            this.PreferencesTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.CancelPreferencesButton = new System.Windows.Forms.Button();
            this.DefaultContextMenuStrip.SuspendLayout();
            this.PreferencesTabControl.SuspendLayout();
            this.MainTabPage.SuspendLayout();
            this.MainTableLayoutPanel.SuspendLayout();
            this.DataSourcesTabPage.SuspendLayout();
            this.DataSourcesTableLayoutPanel.SuspendLayout();
            this.LocalTabPage.SuspendLayout();
            this.LocalTableLayoutPanel.SuspendLayout();
            this.PreferencesTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // DefaultContextMenuStrip
            // 
            this.DefaultContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CurrentTabToolStripMenuItem,
            this.AllTabsToolStripMenuItem});
            this.DefaultContextMenuStrip.Name = "VychoziContextMenuStrip";
            resources.ApplyResources(this.DefaultContextMenuStrip, "DefaultContextMenuStrip");
            // 
            // CurrentTabToolStripMenuItem
            // 
            this.CurrentTabToolStripMenuItem.Name = "CurrentTabToolStripMenuItem";
            resources.ApplyResources(this.CurrentTabToolStripMenuItem, "CurrentTabToolStripMenuItem");
            this.CurrentTabToolStripMenuItem.Click += new System.EventHandler(this.CurrentTabToolStripMenuItem_Click);
            // 
            // AllTabsToolStripMenuItem
            // 
            this.AllTabsToolStripMenuItem.Name = "AllTabsToolStripMenuItem";
            resources.ApplyResources(this.AllTabsToolStripMenuItem, "AllTabsToolStripMenuItem");
            this.AllTabsToolStripMenuItem.Click += new System.EventHandler(this.AllTabsToolStripMenuItem_Click);
            // 
            // OKButton
            // 
            this.OKButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.OKButton, "OKButton");
            this.OKButton.Name = "OKButton";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // ApplyButton
            // 
            this.ApplyButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.ApplyButton, "ApplyButton");
            this.ApplyButton.Name = "ApplyButton";
            this.ApplyButton.UseVisualStyleBackColor = true;
            this.ApplyButton.Click += new System.EventHandler(this.ApplyButton_Click);
            // 
            // DefaultButton
            // 
            this.DefaultButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.DefaultButton, "DefaultButton");
            this.DefaultButton.Name = "DefaultButton";
            this.DefaultButton.UseVisualStyleBackColor = true;
            this.DefaultButton.Click += new System.EventHandler(this.DefaultButton_Click);
            // 
            // PreferencesTabControl
            // 
            this.PreferencesTableLayoutPanel.SetColumnSpan(this.PreferencesTabControl, 5);
            this.PreferencesTabControl.Controls.Add(this.MainTabPage);
            this.PreferencesTabControl.Controls.Add(this.DataSourcesTabPage);
            this.PreferencesTabControl.Controls.Add(this.LocalTabPage);
            this.PreferencesTabControl.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.PreferencesTabControl, "PreferencesTabControl");
            this.PreferencesTabControl.HotTrack = true;
            this.PreferencesTabControl.Multiline = true;
            this.PreferencesTabControl.Name = "PreferencesTabControl";
            this.PreferencesTabControl.SelectedIndex = 0;
            this.PreferencesTabControl.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            // 
            // MainTabPage
            // 
            this.MainTabPage.Controls.Add(this.MainTableLayoutPanel);
            this.MainTabPage.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.MainTabPage, "MainTabPage");
            this.MainTabPage.Name = "MainTabPage";
            this.MainTabPage.UseVisualStyleBackColor = true;
            // 
            // MainTableLayoutPanel
            // 
            resources.ApplyResources(this.MainTableLayoutPanel, "MainTableLayoutPanel");
            this.MainTableLayoutPanel.Controls.Add(this.MainFormSizeCheckBox, 0, 0);
            this.MainTableLayoutPanel.Controls.Add(this.MainFormPositionCheckBox, 0, 1);
            this.MainTableLayoutPanel.Controls.Add(this.ExchangeRatesUpdateCheckBox, 0, 2);
            this.MainTableLayoutPanel.Name = "MainTableLayoutPanel";
            // 
            // MainFormSizeCheckBox
            // 
            resources.ApplyResources(this.MainFormSizeCheckBox, "MainFormSizeCheckBox");
            this.MainFormSizeCheckBox.Checked = true;
            this.MainFormSizeCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MainFormSizeCheckBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MainFormSizeCheckBox.Name = "MainFormSizeCheckBox";
            this.MainFormSizeCheckBox.UseVisualStyleBackColor = true;
            this.MainFormSizeCheckBox.CheckedChanged += new System.EventHandler(this.FormSizeCheckBox_CheckedChanged);
            // 
            // MainFormPositionCheckBox
            // 
            resources.ApplyResources(this.MainFormPositionCheckBox, "MainFormPositionCheckBox");
            this.MainFormPositionCheckBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MainFormPositionCheckBox.Name = "MainFormPositionCheckBox";
            this.MainFormPositionCheckBox.UseVisualStyleBackColor = true;
            // 
            // ExchangeRatesUpdateCheckBox
            // 
            resources.ApplyResources(this.ExchangeRatesUpdateCheckBox, "ExchangeRatesUpdateCheckBox");
            this.ExchangeRatesUpdateCheckBox.Checked = true;
            this.ExchangeRatesUpdateCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ExchangeRatesUpdateCheckBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ExchangeRatesUpdateCheckBox.Name = "ExchangeRatesUpdateCheckBox";
            this.ExchangeRatesUpdateCheckBox.UseVisualStyleBackColor = true;
            // 
            // DataSourcesTabPage
            // 
            this.DataSourcesTabPage.Controls.Add(this.DataSourcesTableLayoutPanel);
            this.DataSourcesTabPage.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.DataSourcesTabPage, "DataSourcesTabPage");
            this.DataSourcesTabPage.Name = "DataSourcesTabPage";
            this.DataSourcesTabPage.UseVisualStyleBackColor = true;
            // 
            // DataSourcesTableLayoutPanel
            // 
            resources.ApplyResources(this.DataSourcesTableLayoutPanel, "DataSourcesTableLayoutPanel");
            this.DataSourcesTableLayoutPanel.Controls.Add(this.DataSourcesInformationButton, 0, 2);
            this.DataSourcesTableLayoutPanel.Controls.Add(this.DataSourcesLabel, 0, 0);
            this.DataSourcesTableLayoutPanel.Controls.Add(this.DataSourcesMakeDefaultButton, 1, 2);
            this.DataSourcesTableLayoutPanel.Controls.Add(this.DataSourcesListBox, 0, 1);
            this.DataSourcesTableLayoutPanel.Name = "DataSourcesTableLayoutPanel";
            // 
            // DataSourcesInformationButton
            // 
            this.DataSourcesInformationButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.DataSourcesInformationButton, "DataSourcesInformationButton");
            this.DataSourcesInformationButton.Name = "DataSourcesInformationButton";
            this.DataSourcesInformationButton.UseVisualStyleBackColor = true;
            this.DataSourcesInformationButton.Click += new System.EventHandler(this.DataSourcesInformationButton_Click);
            // 
            // DataSourcesLabel
            // 
            resources.ApplyResources(this.DataSourcesLabel, "DataSourcesLabel");
            this.DataSourcesTableLayoutPanel.SetColumnSpan(this.DataSourcesLabel, 2);
            this.DataSourcesLabel.Name = "DataSourcesLabel";
            // 
            // DataSourcesMakeDefaultButton
            // 
            this.DataSourcesMakeDefaultButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.DataSourcesMakeDefaultButton, "DataSourcesMakeDefaultButton");
            this.DataSourcesMakeDefaultButton.Name = "DataSourcesMakeDefaultButton";
            this.DataSourcesMakeDefaultButton.UseVisualStyleBackColor = true;
            this.DataSourcesMakeDefaultButton.Click += new System.EventHandler(this.DataSourcesMakeDefaultButton_Click);
            // 
            // DataSourcesListBox
            // 
            this.DataSourcesTableLayoutPanel.SetColumnSpan(this.DataSourcesListBox, 2);
            resources.ApplyResources(this.DataSourcesListBox, "DataSourcesListBox");
            this.DataSourcesListBox.FormattingEnabled = true;
            this.DataSourcesListBox.Name = "DataSourcesListBox";
            // 
            // LocalTabPage
            // 
            this.LocalTabPage.Controls.Add(this.LocalTableLayoutPanel);
            this.LocalTabPage.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.LocalTabPage, "LocalTabPage");
            this.LocalTabPage.Name = "LocalTabPage";
            this.LocalTabPage.UseVisualStyleBackColor = true;
            // 
            // LocalTableLayoutPanel
            // 
            resources.ApplyResources(this.LocalTableLayoutPanel, "LocalTableLayoutPanel");
            this.LocalTableLayoutPanel.Controls.Add(this.DefaultCurrencyLabel, 0, 0);
            this.LocalTableLayoutPanel.Controls.Add(this.DefaultCurrencyListBox, 0, 1);
            this.LocalTableLayoutPanel.Controls.Add(this.RegionalSettingsLabel, 0, 2);
            this.LocalTableLayoutPanel.Controls.Add(this.RegionalSettingsButton, 1, 2);
            this.LocalTableLayoutPanel.Name = "LocalTableLayoutPanel";
            // 
            // DefaultCurrencyLabel
            // 
            resources.ApplyResources(this.DefaultCurrencyLabel, "DefaultCurrencyLabel");
            this.LocalTableLayoutPanel.SetColumnSpan(this.DefaultCurrencyLabel, 2);
            this.DefaultCurrencyLabel.Name = "DefaultCurrencyLabel";
            // 
            // DefaultCurrencyListBox
            // 
            this.LocalTableLayoutPanel.SetColumnSpan(this.DefaultCurrencyListBox, 2);
            resources.ApplyResources(this.DefaultCurrencyListBox, "DefaultCurrencyListBox");
            this.DefaultCurrencyListBox.FormattingEnabled = true;
            this.DefaultCurrencyListBox.Name = "DefaultCurrencyListBox";
            // 
            // RegionalSettingsLabel
            // 
            resources.ApplyResources(this.RegionalSettingsLabel, "RegionalSettingsLabel");
            this.RegionalSettingsLabel.Name = "RegionalSettingsLabel";
            // 
            // RegionalSettingsButton
            // 
            this.RegionalSettingsButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.RegionalSettingsButton, "RegionalSettingsButton");
            this.RegionalSettingsButton.Name = "RegionalSettingsButton";
            this.RegionalSettingsButton.UseVisualStyleBackColor = true;
            this.RegionalSettingsButton.Click += new System.EventHandler(this.RegionalSettingsButton_Click);
            // 
            // PreferencesTableLayoutPanel
            // 
            resources.ApplyResources(this.PreferencesTableLayoutPanel, "PreferencesTableLayoutPanel");
            this.PreferencesTableLayoutPanel.Controls.Add(this.PreferencesTabControl, 0, 0);
            this.PreferencesTableLayoutPanel.Controls.Add(this.DefaultButton, 0, 1);
            this.PreferencesTableLayoutPanel.Controls.Add(this.ApplyButton, 4, 1);
            this.PreferencesTableLayoutPanel.Controls.Add(this.OKButton, 2, 1);
            this.PreferencesTableLayoutPanel.Controls.Add(this.CancelPreferencesButton, 3, 1);
            this.PreferencesTableLayoutPanel.Name = "PreferencesTableLayoutPanel";
            // 
            // CancelPreferencesButton
            // 
            this.CancelPreferencesButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.CancelPreferencesButton, "CancelPreferencesButton");
            this.CancelPreferencesButton.Name = "CancelPreferencesButton";
            this.CancelPreferencesButton.UseVisualStyleBackColor = true;
            this.CancelPreferencesButton.Click += new System.EventHandler(this.CancelPreferencesButton_Click);
            // 
            // Preferences
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.PreferencesTableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Preferences";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.Preferences_Load);
            this.DefaultContextMenuStrip.ResumeLayout(false);
            this.PreferencesTabControl.ResumeLayout(false);
            this.MainTabPage.ResumeLayout(false);
            this.MainTableLayoutPanel.ResumeLayout(false);
            this.MainTableLayoutPanel.PerformLayout();
            this.DataSourcesTabPage.ResumeLayout(false);
            this.DataSourcesTableLayoutPanel.ResumeLayout(false);
            this.DataSourcesTableLayoutPanel.PerformLayout();
            this.LocalTabPage.ResumeLayout(false);
            this.LocalTableLayoutPanel.ResumeLayout(false);
            this.LocalTableLayoutPanel.PerformLayout();
            this.PreferencesTableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip DefaultContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem CurrentTabToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AllTabsToolStripMenuItem;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button ApplyButton;
        private System.Windows.Forms.Button DefaultButton;
        private System.Windows.Forms.TabControl PreferencesTabControl;
        private System.Windows.Forms.TableLayoutPanel PreferencesTableLayoutPanel;
        private System.Windows.Forms.TabPage MainTabPage;
        private System.Windows.Forms.TableLayoutPanel MainTableLayoutPanel;
        private System.Windows.Forms.CheckBox MainFormSizeCheckBox;
        private System.Windows.Forms.CheckBox MainFormPositionCheckBox;
        private System.Windows.Forms.TabPage LocalTabPage;
        private System.Windows.Forms.TableLayoutPanel LocalTableLayoutPanel;
        private System.Windows.Forms.Label DefaultCurrencyLabel;
        private System.Windows.Forms.ListBox DefaultCurrencyListBox;
        private System.Windows.Forms.TabPage DataSourcesTabPage;
        private System.Windows.Forms.TableLayoutPanel DataSourcesTableLayoutPanel;
        private System.Windows.Forms.Label RegionalSettingsLabel;
        private System.Windows.Forms.Button RegionalSettingsButton;
        private System.Windows.Forms.CheckBox ExchangeRatesUpdateCheckBox;
    private System.Windows.Forms.Label DataSourcesLabel;
    private System.Windows.Forms.Button DataSourcesMakeDefaultButton;
    private System.Windows.Forms.ListBox DataSourcesListBox;
    private System.Windows.Forms.Button DataSourcesInformationButton;
    private System.Windows.Forms.Button CancelPreferencesButton;
    }
}
