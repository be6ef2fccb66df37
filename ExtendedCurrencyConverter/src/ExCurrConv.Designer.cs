namespace ExtendedCurrencyConverter
{
    partial class ExCurrConv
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExCurrConv));
            this.ConvertingGroupBox = new System.Windows.Forms.GroupBox();
            this.ConvertingTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.FromFilterComboBox = new System.Windows.Forms.ComboBox();
            this.FromTextBox = new System.Windows.Forms.TextBox();
            this.FromListBox = new System.Windows.Forms.ListBox();
            this.FromCodeNameLabel = new System.Windows.Forms.Label();
            this.ConvertButton = new System.Windows.Forms.Button();
            this.ToTextBox = new System.Windows.Forms.TextBox();
            this.ToListBox = new System.Windows.Forms.ListBox();
            this.ToFilterComboBox = new System.Windows.Forms.ComboBox();
            this.ToCodeNameLabel = new System.Windows.Forms.Label();
            this.ClearButton = new System.Windows.Forms.Button();
            this.ExCurrConvStatusStrip = new System.Windows.Forms.StatusStrip();
            this.StatusToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ExchangeRateToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.DataSourceToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ExchangeRatesListIssueDateToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ExCurrConvMenuStrip = new System.Windows.Forms.MenuStrip();
            this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MinimizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExchangeRatesListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CurrencyInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ConvertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SwitchCurrenciesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CestinaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EnglishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CalcToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PreferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WebsiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UpdateExchageRatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LicenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExCurrConvTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ConvertingGroupBox.SuspendLayout();
            this.ConvertingTableLayoutPanel.SuspendLayout();
            this.ExCurrConvStatusStrip.SuspendLayout();
            this.ExCurrConvMenuStrip.SuspendLayout();
            this.ExCurrConvTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ConvertingGroupBox
            // 
            resources.ApplyResources(this.ConvertingGroupBox, "ConvertingGroupBox");
            this.ConvertingGroupBox.Controls.Add(this.ConvertingTableLayoutPanel);
            this.ConvertingGroupBox.Name = "ConvertingGroupBox";
            this.ConvertingGroupBox.TabStop = false;
            // 
            // ConvertingTableLayoutPanel
            // 
            resources.ApplyResources(this.ConvertingTableLayoutPanel, "ConvertingTableLayoutPanel");
            this.ConvertingTableLayoutPanel.Controls.Add(this.FromFilterComboBox, 0, 3);
            this.ConvertingTableLayoutPanel.Controls.Add(this.FromTextBox, 0, 0);
            this.ConvertingTableLayoutPanel.Controls.Add(this.FromListBox, 0, 2);
            this.ConvertingTableLayoutPanel.Controls.Add(this.FromCodeNameLabel, 0, 1);
            this.ConvertingTableLayoutPanel.Controls.Add(this.ConvertButton, 4, 0);
            this.ConvertingTableLayoutPanel.Controls.Add(this.ToTextBox, 6, 0);
            this.ConvertingTableLayoutPanel.Controls.Add(this.ToListBox, 5, 2);
            this.ConvertingTableLayoutPanel.Controls.Add(this.ToFilterComboBox, 5, 3);
            this.ConvertingTableLayoutPanel.Controls.Add(this.ToCodeNameLabel, 5, 1);
            this.ConvertingTableLayoutPanel.Controls.Add(this.ClearButton, 10, 0);
            this.ConvertingTableLayoutPanel.Name = "ConvertingTableLayoutPanel";
            // 
            // FromFilterComboBox
            // 
            this.ConvertingTableLayoutPanel.SetColumnSpan(this.FromFilterComboBox, 5);
            resources.ApplyResources(this.FromFilterComboBox, "FromFilterComboBox");
            this.FromFilterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FromFilterComboBox.FormattingEnabled = true;
            this.FromFilterComboBox.Items.AddRange(new object[] {
            resources.GetString("FromFilterComboBox.Items"),
            resources.GetString("FromFilterComboBox.Items1"),
            resources.GetString("FromFilterComboBox.Items2"),
            resources.GetString("FromFilterComboBox.Items3"),
            resources.GetString("FromFilterComboBox.Items4"),
            resources.GetString("FromFilterComboBox.Items5"),
            resources.GetString("FromFilterComboBox.Items6")});
            this.FromFilterComboBox.Name = "FromFilterComboBox";
            this.FromFilterComboBox.SelectedIndexChanged += new System.EventHandler(this.FromFilterComboBox_SelectedIndexChanged);
            this.FromFilterComboBox.MouseEnter += new System.EventHandler(this.FromFilterComboBox_MouseEnter);
            this.FromFilterComboBox.MouseLeave += new System.EventHandler(this.ItemLeave);
            // 
            // FromTextBox
            // 
            this.FromTextBox.AcceptsReturn = true;
            this.ConvertingTableLayoutPanel.SetColumnSpan(this.FromTextBox, 4);
            resources.ApplyResources(this.FromTextBox, "FromTextBox");
            this.FromTextBox.Name = "FromTextBox";
            this.FromTextBox.Click += new System.EventHandler(this.FromTextBox_Click);
            this.FromTextBox.TextChanged += new System.EventHandler(this.FromTextBox_TextChanged);
            this.FromTextBox.Enter += new System.EventHandler(this.FromTextBox_Enter);
            this.FromTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FromTextBox_KeyDown);
            this.FromTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FromTextBox_KeyPress);
            this.FromTextBox.Leave += new System.EventHandler(this.FromTextBox_Leave);
            this.FromTextBox.MouseEnter += new System.EventHandler(this.FromTextBox_MouseEnter);
            this.FromTextBox.MouseLeave += new System.EventHandler(this.ItemLeave);
            // 
            // FromListBox
            // 
            this.ConvertingTableLayoutPanel.SetColumnSpan(this.FromListBox, 5);
            resources.ApplyResources(this.FromListBox, "FromListBox");
            this.FromListBox.FormattingEnabled = true;
            this.FromListBox.Name = "FromListBox";
            this.FromListBox.SelectedIndexChanged += new System.EventHandler(this.FromListBox_SelectedIndexChanged);
            this.FromListBox.MouseEnter += new System.EventHandler(this.FromListBox_MouseEnter);
            this.FromListBox.MouseLeave += new System.EventHandler(this.ItemLeave);
            // 
            // FromCodeNameLabel
            // 
            resources.ApplyResources(this.FromCodeNameLabel, "FromCodeNameLabel");
            this.ConvertingTableLayoutPanel.SetColumnSpan(this.FromCodeNameLabel, 5);
            this.FromCodeNameLabel.Name = "FromCodeNameLabel";
            // 
            // ConvertButton
            // 
            this.ConvertingTableLayoutPanel.SetColumnSpan(this.ConvertButton, 2);
            this.ConvertButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.ConvertButton, "ConvertButton");
            this.ConvertButton.Name = "ConvertButton";
            this.ConvertButton.UseVisualStyleBackColor = true;
            this.ConvertButton.Click += new System.EventHandler(this.ConvertButton_Click);
            this.ConvertButton.MouseEnter += new System.EventHandler(this.ConvertButton_MouseEnter);
            this.ConvertButton.MouseLeave += new System.EventHandler(this.ItemLeave);
            // 
            // ToTextBox
            // 
            this.ToTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.ConvertingTableLayoutPanel.SetColumnSpan(this.ToTextBox, 4);
            resources.ApplyResources(this.ToTextBox, "ToTextBox");
            this.ToTextBox.Name = "ToTextBox";
            this.ToTextBox.ReadOnly = true;
            this.ToTextBox.MouseEnter += new System.EventHandler(this.ToTextBox_MouseEnter);
            this.ToTextBox.MouseLeave += new System.EventHandler(this.ItemLeave);
            // 
            // ToListBox
            // 
            this.ConvertingTableLayoutPanel.SetColumnSpan(this.ToListBox, 6);
            resources.ApplyResources(this.ToListBox, "ToListBox");
            this.ToListBox.FormattingEnabled = true;
            this.ToListBox.Name = "ToListBox";
            this.ToListBox.SelectedIndexChanged += new System.EventHandler(this.ToListBox_SelectedIndexChanged);
            this.ToListBox.MouseEnter += new System.EventHandler(this.ToListBox_MouseEnter);
            this.ToListBox.MouseLeave += new System.EventHandler(this.ItemLeave);
            // 
            // ToFilterComboBox
            // 
            this.ConvertingTableLayoutPanel.SetColumnSpan(this.ToFilterComboBox, 6);
            this.ToFilterComboBox.DisplayMember = "Všechny měny";
            resources.ApplyResources(this.ToFilterComboBox, "ToFilterComboBox");
            this.ToFilterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ToFilterComboBox.FormattingEnabled = true;
            this.ToFilterComboBox.Items.AddRange(new object[] {
            resources.GetString("ToFilterComboBox.Items"),
            resources.GetString("ToFilterComboBox.Items1"),
            resources.GetString("ToFilterComboBox.Items2"),
            resources.GetString("ToFilterComboBox.Items3"),
            resources.GetString("ToFilterComboBox.Items4"),
            resources.GetString("ToFilterComboBox.Items5"),
            resources.GetString("ToFilterComboBox.Items6")});
            this.ToFilterComboBox.Name = "ToFilterComboBox";
            this.ToFilterComboBox.SelectedIndexChanged += new System.EventHandler(this.ToFilterComboBox_SelectedIndexChanged);
            this.ToFilterComboBox.MouseEnter += new System.EventHandler(this.ToFilterComboBox_MouseEnter);
            this.ToFilterComboBox.MouseLeave += new System.EventHandler(this.ItemLeave);
            // 
            // ToCodeNameLabel
            // 
            resources.ApplyResources(this.ToCodeNameLabel, "ToCodeNameLabel");
            this.ConvertingTableLayoutPanel.SetColumnSpan(this.ToCodeNameLabel, 6);
            this.ToCodeNameLabel.Name = "ToCodeNameLabel";
            // 
            // ClearButton
            // 
            this.ClearButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.ClearButton, "ClearButton");
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.UseVisualStyleBackColor = true;
            this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
            this.ClearButton.MouseEnter += new System.EventHandler(this.ClearButton_MouseEnter);
            this.ClearButton.MouseLeave += new System.EventHandler(this.ItemLeave);
            // 
            // ExCurrConvStatusStrip
            // 
            resources.ApplyResources(this.ExCurrConvStatusStrip, "ExCurrConvStatusStrip");
            this.ExCurrConvStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusToolStripStatusLabel,
            this.ExchangeRateToolStripStatusLabel,
            this.DataSourceToolStripStatusLabel,
            this.ExchangeRatesListIssueDateToolStripStatusLabel});
            this.ExCurrConvStatusStrip.Name = "ExCurrConvStatusStrip";
            this.ExCurrConvStatusStrip.SizingGrip = false;
            // 
            // StatusToolStripStatusLabel
            // 
            resources.ApplyResources(this.StatusToolStripStatusLabel, "StatusToolStripStatusLabel");
            this.StatusToolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.StatusToolStripStatusLabel.Name = "StatusToolStripStatusLabel";
            this.StatusToolStripStatusLabel.Spring = true;
            this.StatusToolStripStatusLabel.MouseEnter += new System.EventHandler(this.StatusToolStripStatusLabel_MouseEnter);
            this.StatusToolStripStatusLabel.MouseLeave += new System.EventHandler(this.ItemLeave);
            // 
            // ExchangeRateToolStripStatusLabel
            // 
            this.ExchangeRateToolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.ExchangeRateToolStripStatusLabel.Name = "ExchangeRateToolStripStatusLabel";
            resources.ApplyResources(this.ExchangeRateToolStripStatusLabel, "ExchangeRateToolStripStatusLabel");
            this.ExchangeRateToolStripStatusLabel.MouseEnter += new System.EventHandler(this.ExchangeRateToolStripStatusLabel_MouseEnter);
            this.ExchangeRateToolStripStatusLabel.MouseLeave += new System.EventHandler(this.ItemLeave);
            // 
            // DataSourceToolStripStatusLabel
            // 
            this.DataSourceToolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.DataSourceToolStripStatusLabel.Name = "DataSourceToolStripStatusLabel";
            resources.ApplyResources(this.DataSourceToolStripStatusLabel, "DataSourceToolStripStatusLabel");
            this.DataSourceToolStripStatusLabel.MouseEnter += new System.EventHandler(this.DataSourceToolStripStatusLabel_MouseEnter);
            this.DataSourceToolStripStatusLabel.MouseLeave += new System.EventHandler(this.ItemLeave);
            // 
            // ExchangeRatesListIssueDateToolStripStatusLabel
            // 
            resources.ApplyResources(this.ExchangeRatesListIssueDateToolStripStatusLabel, "ExchangeRatesListIssueDateToolStripStatusLabel");
            this.ExchangeRatesListIssueDateToolStripStatusLabel.Name = "ExchangeRatesListIssueDateToolStripStatusLabel";
            this.ExchangeRatesListIssueDateToolStripStatusLabel.MouseEnter += new System.EventHandler(this.UpdateExchRateDateToolStripStatusLabel_MouseEnter);
            this.ExchangeRatesListIssueDateToolStripStatusLabel.MouseLeave += new System.EventHandler(this.ItemLeave);
            // 
            // ExCurrConvMenuStrip
            // 
            resources.ApplyResources(this.ExCurrConvMenuStrip, "ExCurrConvMenuStrip");
            this.ExCurrConvMenuStrip.GripMargin = new System.Windows.Forms.Padding(2);
            this.ExCurrConvMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileToolStripMenuItem,
            this.EditToolStripMenuItem,
            this.ViewToolStripMenuItem,
            this.OptionsToolStripMenuItem,
            this.HelpToolStripMenuItem});
            this.ExCurrConvMenuStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ExCurrConvMenuStrip.Name = "ExCurrConvMenuStrip";
            this.ExCurrConvMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            // 
            // FileToolStripMenuItem
            // 
            this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MinimizeToolStripMenuItem,
            this.ExitToolStripMenuItem});
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            resources.ApplyResources(this.FileToolStripMenuItem, "FileToolStripMenuItem");
            this.FileToolStripMenuItem.MouseEnter += new System.EventHandler(this.FileToolStripMenuItem_MouseEnter);
            this.FileToolStripMenuItem.MouseLeave += new System.EventHandler(this.ItemLeave);
            // 
            // MinimizeToolStripMenuItem
            // 
            this.MinimizeToolStripMenuItem.Name = "MinimizeToolStripMenuItem";
            resources.ApplyResources(this.MinimizeToolStripMenuItem, "MinimizeToolStripMenuItem");
            this.MinimizeToolStripMenuItem.Click += new System.EventHandler(this.MinimizeToolStripMenuItem_Click);
            this.MinimizeToolStripMenuItem.MouseEnter += new System.EventHandler(this.MinimizeToolStripMenuItem_MouseEnter);
            this.MinimizeToolStripMenuItem.MouseLeave += new System.EventHandler(this.ItemLeave);
            // 
            // ExitToolStripMenuItem
            // 
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            resources.ApplyResources(this.ExitToolStripMenuItem, "ExitToolStripMenuItem");
            this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            this.ExitToolStripMenuItem.MouseEnter += new System.EventHandler(this.ExitToolStripMenuItem_MouseEnter);
            this.ExitToolStripMenuItem.MouseLeave += new System.EventHandler(this.ItemLeave);
            // 
            // EditToolStripMenuItem
            // 
            this.EditToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CopyToolStripMenuItem});
            this.EditToolStripMenuItem.Name = "EditToolStripMenuItem";
            resources.ApplyResources(this.EditToolStripMenuItem, "EditToolStripMenuItem");
            this.EditToolStripMenuItem.MouseEnter += new System.EventHandler(this.EditToolStripMenuItem_MouseEnter);
            this.EditToolStripMenuItem.MouseLeave += new System.EventHandler(this.ItemLeave);
            // 
            // CopyToolStripMenuItem
            // 
            this.CopyToolStripMenuItem.Name = "CopyToolStripMenuItem";
            resources.ApplyResources(this.CopyToolStripMenuItem, "CopyToolStripMenuItem");
            this.CopyToolStripMenuItem.Click += new System.EventHandler(this.CopyToolStripMenuItem_Click);
            this.CopyToolStripMenuItem.MouseEnter += new System.EventHandler(this.CopyToolStripMenuItem_MouseEnter);
            this.CopyToolStripMenuItem.MouseLeave += new System.EventHandler(this.ItemLeave);
            // 
            // ViewToolStripMenuItem
            // 
            this.ViewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExchangeRatesListToolStripMenuItem,
            this.CurrencyInfoToolStripMenuItem});
            this.ViewToolStripMenuItem.Name = "ViewToolStripMenuItem";
            resources.ApplyResources(this.ViewToolStripMenuItem, "ViewToolStripMenuItem");
            this.ViewToolStripMenuItem.MouseEnter += new System.EventHandler(this.ViewToolStripMenuItem_MouseEnter);
            this.ViewToolStripMenuItem.MouseLeave += new System.EventHandler(this.ItemLeave);
            // 
            // ExchangeRatesListToolStripMenuItem
            // 
            this.ExchangeRatesListToolStripMenuItem.Name = "ExchangeRatesListToolStripMenuItem";
            resources.ApplyResources(this.ExchangeRatesListToolStripMenuItem, "ExchangeRatesListToolStripMenuItem");
            this.ExchangeRatesListToolStripMenuItem.Click += new System.EventHandler(this.ExchRatesListToolStripMenuItem_Click);
            this.ExchangeRatesListToolStripMenuItem.MouseEnter += new System.EventHandler(this.ExchRatesListToolStripMenuItem_MouseEnter);
            this.ExchangeRatesListToolStripMenuItem.MouseLeave += new System.EventHandler(this.ItemLeave);
            // 
            // CurrencyInfoToolStripMenuItem
            // 
            this.CurrencyInfoToolStripMenuItem.Name = "CurrencyInfoToolStripMenuItem";
            resources.ApplyResources(this.CurrencyInfoToolStripMenuItem, "CurrencyInfoToolStripMenuItem");
            this.CurrencyInfoToolStripMenuItem.Click += new System.EventHandler(this.CurrInfoToolStripMenuItem_Click);
            this.CurrencyInfoToolStripMenuItem.MouseEnter += new System.EventHandler(this.CurrInfoToolStripMenuItem_MouseEnter);
            this.CurrencyInfoToolStripMenuItem.MouseLeave += new System.EventHandler(this.ItemLeave);
            // 
            // OptionsToolStripMenuItem
            // 
            this.OptionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ConvertToolStripMenuItem,
            this.SwitchCurrenciesToolStripMenuItem,
            this.LanguageToolStripMenuItem,
            this.CalcToolStripMenuItem,
            this.PreferencesToolStripMenuItem});
            this.OptionsToolStripMenuItem.Name = "OptionsToolStripMenuItem";
            resources.ApplyResources(this.OptionsToolStripMenuItem, "OptionsToolStripMenuItem");
            this.OptionsToolStripMenuItem.MouseEnter += new System.EventHandler(this.OptionsToolStripMenuItem_MouseEnter);
            this.OptionsToolStripMenuItem.MouseLeave += new System.EventHandler(this.ItemLeave);
            // 
            // ConvertToolStripMenuItem
            // 
            this.ConvertToolStripMenuItem.Name = "ConvertToolStripMenuItem";
            resources.ApplyResources(this.ConvertToolStripMenuItem, "ConvertToolStripMenuItem");
            this.ConvertToolStripMenuItem.Click += new System.EventHandler(this.ConvertButton_Click);
            this.ConvertToolStripMenuItem.MouseEnter += new System.EventHandler(this.ConvertButton_MouseEnter);
            this.ConvertToolStripMenuItem.MouseLeave += new System.EventHandler(this.ItemLeave);
            // 
            // SwitchCurrenciesToolStripMenuItem
            // 
            this.SwitchCurrenciesToolStripMenuItem.Name = "SwitchCurrenciesToolStripMenuItem";
            resources.ApplyResources(this.SwitchCurrenciesToolStripMenuItem, "SwitchCurrenciesToolStripMenuItem");
            this.SwitchCurrenciesToolStripMenuItem.Click += new System.EventHandler(this.SwitchCurrToolStripMenuItem_Click);
            this.SwitchCurrenciesToolStripMenuItem.MouseEnter += new System.EventHandler(this.SwitchCurrToolStripMenuItem_MouseEnter);
            this.SwitchCurrenciesToolStripMenuItem.MouseLeave += new System.EventHandler(this.ItemLeave);
            // 
            // LanguageToolStripMenuItem
            // 
            this.LanguageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CestinaToolStripMenuItem,
            this.EnglishToolStripMenuItem});
            this.LanguageToolStripMenuItem.Name = "LanguageToolStripMenuItem";
            resources.ApplyResources(this.LanguageToolStripMenuItem, "LanguageToolStripMenuItem");
            this.LanguageToolStripMenuItem.MouseEnter += new System.EventHandler(this.LanguageToolStripMenuItem_MouseEnter);
            this.LanguageToolStripMenuItem.MouseLeave += new System.EventHandler(this.ItemLeave);
            // 
            // CestinaToolStripMenuItem
            // 
            resources.ApplyResources(this.CestinaToolStripMenuItem, "CestinaToolStripMenuItem");
            this.CestinaToolStripMenuItem.Name = "CestinaToolStripMenuItem";
            this.CestinaToolStripMenuItem.Click += new System.EventHandler(this.CestinaToolStripMenuItem_Click);
            this.CestinaToolStripMenuItem.MouseEnter += new System.EventHandler(this.CestinaToolStripMenuItem_MouseEnter);
            this.CestinaToolStripMenuItem.MouseLeave += new System.EventHandler(this.ItemLeave);
            // 
            // EnglishToolStripMenuItem
            // 
            this.EnglishToolStripMenuItem.Name = "EnglishToolStripMenuItem";
            resources.ApplyResources(this.EnglishToolStripMenuItem, "EnglishToolStripMenuItem");
            this.EnglishToolStripMenuItem.Click += new System.EventHandler(this.EnglishToolStripMenuItem_Click);
            this.EnglishToolStripMenuItem.MouseEnter += new System.EventHandler(this.EnglishToolStripMenuItem_MouseEnter);
            this.EnglishToolStripMenuItem.MouseLeave += new System.EventHandler(this.ItemLeave);
            // 
            // CalcToolStripMenuItem
            // 
            this.CalcToolStripMenuItem.Name = "CalcToolStripMenuItem";
            resources.ApplyResources(this.CalcToolStripMenuItem, "CalcToolStripMenuItem");
            this.CalcToolStripMenuItem.Click += new System.EventHandler(this.CalcToolStripMenuItem_Click);
            this.CalcToolStripMenuItem.MouseEnter += new System.EventHandler(this.CalcToolStripMenuItem_MouseEnter);
            this.CalcToolStripMenuItem.MouseLeave += new System.EventHandler(this.ItemLeave);
            // 
            // PreferencesToolStripMenuItem
            // 
            this.PreferencesToolStripMenuItem.Name = "PreferencesToolStripMenuItem";
            resources.ApplyResources(this.PreferencesToolStripMenuItem, "PreferencesToolStripMenuItem");
            this.PreferencesToolStripMenuItem.Click += new System.EventHandler(this.PreferencesToolStripMenuItem_Click);
            this.PreferencesToolStripMenuItem.MouseEnter += new System.EventHandler(this.PreferencesToolStripMenuItem_MouseEnter);
            this.PreferencesToolStripMenuItem.MouseLeave += new System.EventHandler(this.ItemLeave);
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.WebsiteToolStripMenuItem,
            this.UpdateExchageRatesToolStripMenuItem,
            this.LicenseToolStripMenuItem,
            this.AboutToolStripMenuItem});
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            resources.ApplyResources(this.HelpToolStripMenuItem, "HelpToolStripMenuItem");
            this.HelpToolStripMenuItem.MouseEnter += new System.EventHandler(this.HelpToolStripMenuItem_MouseEnter);
            this.HelpToolStripMenuItem.MouseLeave += new System.EventHandler(this.ItemLeave);
            // 
            // WebsiteToolStripMenuItem
            // 
            this.WebsiteToolStripMenuItem.Name = "WebsiteToolStripMenuItem";
            resources.ApplyResources(this.WebsiteToolStripMenuItem, "WebsiteToolStripMenuItem");
            this.WebsiteToolStripMenuItem.Click += new System.EventHandler(this.WebToolStripMenuItem_Click);
            this.WebsiteToolStripMenuItem.MouseEnter += new System.EventHandler(this.WebToolStripMenuItem_MouseEnter);
            this.WebsiteToolStripMenuItem.MouseLeave += new System.EventHandler(this.ItemLeave);
            // 
            // UpdateExchageRatesToolStripMenuItem
            // 
            this.UpdateExchageRatesToolStripMenuItem.Name = "UpdateExchageRatesToolStripMenuItem";
            resources.ApplyResources(this.UpdateExchageRatesToolStripMenuItem, "UpdateExchageRatesToolStripMenuItem");
            this.UpdateExchageRatesToolStripMenuItem.Click += new System.EventHandler(this.UpdateExchRatesToolStripMenuItem_Click);
            this.UpdateExchageRatesToolStripMenuItem.MouseEnter += new System.EventHandler(this.UpdateExchRateToolStripMenuItem_MouseEnter);
            this.UpdateExchageRatesToolStripMenuItem.MouseLeave += new System.EventHandler(this.ItemLeave);
            // 
            // LicenseToolStripMenuItem
            // 
            this.LicenseToolStripMenuItem.Name = "LicenseToolStripMenuItem";
            resources.ApplyResources(this.LicenseToolStripMenuItem, "LicenseToolStripMenuItem");
            this.LicenseToolStripMenuItem.Click += new System.EventHandler(this.LicenseToolStripMenuItem_Click);
            this.LicenseToolStripMenuItem.MouseEnter += new System.EventHandler(this.LicenseToolStripMenuItem_MouseEnter);
            this.LicenseToolStripMenuItem.MouseLeave += new System.EventHandler(this.ItemLeave);
            // 
            // AboutToolStripMenuItem
            // 
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            resources.ApplyResources(this.AboutToolStripMenuItem, "AboutToolStripMenuItem");
            this.AboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
            this.AboutToolStripMenuItem.MouseEnter += new System.EventHandler(this.AboutToolStripMenuItem_MouseEnter);
            this.AboutToolStripMenuItem.MouseLeave += new System.EventHandler(this.ItemLeave);
            // 
            // ExCurrConvTableLayoutPanel
            // 
            resources.ApplyResources(this.ExCurrConvTableLayoutPanel, "ExCurrConvTableLayoutPanel");
            this.ExCurrConvTableLayoutPanel.Controls.Add(this.ConvertingGroupBox, 0, 0);
            this.ExCurrConvTableLayoutPanel.Name = "ExCurrConvTableLayoutPanel";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.ExCurrConvTableLayoutPanel);
            this.Controls.Add(this.ExCurrConvMenuStrip);
            this.Controls.Add(this.ExCurrConvStatusStrip);
            this.Name = "ExCurrConv";
            this.Load += new System.EventHandler(this.ExCurrConv_Load);
            this.Resize += new System.EventHandler(this.ExCurrConv_Resize);
            this.ConvertingGroupBox.ResumeLayout(false);
            this.ConvertingGroupBox.PerformLayout();
            this.ConvertingTableLayoutPanel.ResumeLayout(false);
            this.ConvertingTableLayoutPanel.PerformLayout();
            this.ExCurrConvStatusStrip.ResumeLayout(false);
            this.ExCurrConvStatusStrip.PerformLayout();
            this.ExCurrConvMenuStrip.ResumeLayout(false);
            this.ExCurrConvMenuStrip.PerformLayout();
            this.ExCurrConvTableLayoutPanel.ResumeLayout(false);
            this.ExCurrConvTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox ConvertingGroupBox;
        private System.Windows.Forms.TextBox FromTextBox;
        private System.Windows.Forms.Label ToCodeNameLabel;
        private System.Windows.Forms.Label FromCodeNameLabel;
        private System.Windows.Forms.ListBox ToListBox;
        private System.Windows.Forms.ListBox FromListBox;
        private System.Windows.Forms.Button ConvertButton;
        private System.Windows.Forms.TextBox ToTextBox;
        private System.Windows.Forms.StatusStrip ExCurrConvStatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel StatusToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel ExchangeRatesListIssueDateToolStripStatusLabel;
        private System.Windows.Forms.MenuStrip ExCurrConvMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MinimizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ConvertToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LanguageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CestinaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CalcToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PreferencesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem WebsiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UpdateExchageRatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LicenseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem;
        private System.Windows.Forms.TableLayoutPanel ExCurrConvTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel ConvertingTableLayoutPanel;
        private System.Windows.Forms.ComboBox FromFilterComboBox;
        private System.Windows.Forms.ComboBox ToFilterComboBox;
        private System.Windows.Forms.ToolStripMenuItem EditToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CopyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EnglishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SwitchCurrenciesToolStripMenuItem;
        private System.Windows.Forms.Button ClearButton;
        private System.Windows.Forms.ToolStripMenuItem ViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExchangeRatesListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CurrencyInfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel DataSourceToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel ExchangeRateToolStripStatusLabel;
    }
}
