using Telerik.WinControls.UI;

namespace Bakumium.WebFolder
{
    partial class WebForm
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
            if( disposing && (components != null) )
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
            this.topPnl = new System.Windows.Forms.Panel();
            this.refreshBtn = new Telerik.WinControls.UI.RadButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menyularToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yeniPəncərəToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.forwardBtn = new Telerik.WinControls.UI.RadButton();
            this.backBtn = new Telerik.WinControls.UI.RadButton();
            this.searchContainer = new Telerik.WinControls.UI.RadPanel();
            this.searchBox = new Telerik.WinControls.UI.RadTextBox();
            this.bakumiumWebView = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.windows11Theme1 = new Telerik.WinControls.Themes.Windows11Theme();
            this.açıqTemaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.qaranlıqModaKeçidEtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.topPnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.refreshBtn)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.forwardBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchContainer)).BeginInit();
            this.searchContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bakumiumWebView)).BeginInit();
            this.SuspendLayout();
            // 
            // topPnl
            // 
            this.topPnl.Controls.Add(this.refreshBtn);
            this.topPnl.Controls.Add(this.menuStrip1);
            this.topPnl.Controls.Add(this.forwardBtn);
            this.topPnl.Controls.Add(this.backBtn);
            this.topPnl.Controls.Add(this.searchContainer);
            this.topPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPnl.Location = new System.Drawing.Point(0, 0);
            this.topPnl.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.topPnl.Name = "topPnl";
            this.topPnl.Size = new System.Drawing.Size(1240, 50);
            this.topPnl.TabIndex = 0;
            // 
            // refreshBtn
            // 
            this.refreshBtn.Location = new System.Drawing.Point(149, 6);
            this.refreshBtn.Name = "refreshBtn";
            this.refreshBtn.Size = new System.Drawing.Size(70, 32);
            this.refreshBtn.TabIndex = 6;
            this.refreshBtn.Text = "Yenilə";
            this.refreshBtn.ThemeName = "Windows11";
            this.refreshBtn.Click += new System.EventHandler(this.refreshBtn_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI Semilight", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menyularToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(1142, 5);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(89, 28);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menyularToolStripMenuItem
            // 
            this.menyularToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.yeniPəncərəToolStripMenuItem,
            this.açıqTemaToolStripMenuItem,
            this.qaranlıqModaKeçidEtToolStripMenuItem});
            this.menyularToolStripMenuItem.Name = "menyularToolStripMenuItem";
            this.menyularToolStripMenuItem.Size = new System.Drawing.Size(81, 24);
            this.menyularToolStripMenuItem.Text = "Menyular";
            this.menyularToolStripMenuItem.Click += new System.EventHandler(this.menyularToolStripMenuItem_Click);
            // 
            // yeniPəncərəToolStripMenuItem
            // 
            this.yeniPəncərəToolStripMenuItem.Name = "yeniPəncərəToolStripMenuItem";
            this.yeniPəncərəToolStripMenuItem.Size = new System.Drawing.Size(180, 24);
            this.yeniPəncərəToolStripMenuItem.Text = "Yeni Pəncərə";
            this.yeniPəncərəToolStripMenuItem.Click += new System.EventHandler(this.yeniPəncərəToolStripMenuItem_Click);
            // 
            // forwardBtn
            // 
            this.forwardBtn.Location = new System.Drawing.Point(80, 6);
            this.forwardBtn.Name = "forwardBtn";
            this.forwardBtn.Size = new System.Drawing.Size(63, 32);
            this.forwardBtn.TabIndex = 5;
            this.forwardBtn.Text = "İrəli";
            this.forwardBtn.ThemeName = "Windows11";
            this.forwardBtn.Click += new System.EventHandler(this.forwardBtn_Click);
            // 
            // backBtn
            // 
            this.backBtn.Location = new System.Drawing.Point(12, 6);
            this.backBtn.Name = "backBtn";
            this.backBtn.Size = new System.Drawing.Size(62, 32);
            this.backBtn.TabIndex = 4;
            this.backBtn.Text = "Geri";
            this.backBtn.ThemeName = "Windows11";
            this.backBtn.Click += new System.EventHandler(this.backBtn_Click);
            // 
            // searchContainer
            // 
            this.searchContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.searchContainer.Controls.Add(this.searchBox);
            this.searchContainer.Location = new System.Drawing.Point(224, 6);
            this.searchContainer.Name = "searchContainer";
            this.searchContainer.Size = new System.Drawing.Size(915, 32);
            this.searchContainer.TabIndex = 3;
            // 
            // searchBox
            // 
            this.searchBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.searchBox.Font = new System.Drawing.Font("Segoe UI Semilight", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.searchBox.Location = new System.Drawing.Point(3, 4);
            this.searchBox.Name = "searchBox";
            this.searchBox.Size = new System.Drawing.Size(909, 24);
            this.searchBox.TabIndex = 2;
            this.searchBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.searchBox_KeyUp);
            // 
            // bakumiumWebView
            // 
            this.bakumiumWebView.AllowExternalDrop = true;
            this.bakumiumWebView.CreationProperties = null;
            this.bakumiumWebView.DefaultBackgroundColor = System.Drawing.Color.White;
            this.bakumiumWebView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bakumiumWebView.Location = new System.Drawing.Point(0, 50);
            this.bakumiumWebView.Margin = new System.Windows.Forms.Padding(2);
            this.bakumiumWebView.Name = "bakumiumWebView";
            this.bakumiumWebView.Size = new System.Drawing.Size(1240, 801);
            this.bakumiumWebView.TabIndex = 1;
            this.bakumiumWebView.ZoomFactor = 1D;
            // 
            // açıqTemaToolStripMenuItem
            // 
            this.açıqTemaToolStripMenuItem.Name = "açıqTemaToolStripMenuItem";
            this.açıqTemaToolStripMenuItem.Size = new System.Drawing.Size(231, 24);
            this.açıqTemaToolStripMenuItem.Text = "Açıq temaya keçid et";
            this.açıqTemaToolStripMenuItem.Click += new System.EventHandler(this.açıqTemaToolStripMenuItem_Click);
            // 
            // qaranlıqModaKeçidEtToolStripMenuItem
            // 
            this.qaranlıqModaKeçidEtToolStripMenuItem.Name = "qaranlıqModaKeçidEtToolStripMenuItem";
            this.qaranlıqModaKeçidEtToolStripMenuItem.Size = new System.Drawing.Size(231, 24);
            this.qaranlıqModaKeçidEtToolStripMenuItem.Text = "Qaranlıq moda keçid et";
            this.qaranlıqModaKeçidEtToolStripMenuItem.Click += new System.EventHandler(this.qaranlıqModaKeçidEtToolStripMenuItem_Click);
            // 
            // WebForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1240, 851);
            this.Controls.Add(this.bakumiumWebView);
            this.Controls.Add(this.topPnl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "WebForm";
            this.Text = "WebForm";
            this.Load += new System.EventHandler(this.LoadWebViewBakumiumBr);
            this.topPnl.ResumeLayout(false);
            this.topPnl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.refreshBtn)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.forwardBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchContainer)).EndInit();
            this.searchContainer.ResumeLayout(false);
            this.searchContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bakumiumWebView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menyularToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yeniPəncərəToolStripMenuItem;
        private RadButton backBtn;
        private RadPanel searchContainer;
        private Telerik.WinControls.Themes.Windows11Theme windows11Theme1;
        private RadButton refreshBtn;
        private RadButton forwardBtn;
        private System.Windows.Forms.ToolStripMenuItem açıqTemaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem qaranlıqModaKeçidEtToolStripMenuItem;
        public System.Windows.Forms.Panel topPnl;
        private Microsoft.Web.WebView2.WinForms.WebView2 bakumiumWebView;
        private RadTextBox searchBox;
    }
}
