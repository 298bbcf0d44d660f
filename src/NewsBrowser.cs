/*
 * User control that shows news HTML in a non-navigating embedded browser inside a docked group
 * box; WebBrowser hands that browser to callers.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace BelsaTra.App
{
    public class NewsBrowser : UserControl
    {
        private IContainer components;
        private GroupBox GroupNews;
        private SolidWebBrowser WebBrowserNews;

        public NewsBrowser()
        {
            InitializeComponent();
        }

        public SolidWebBrowser WebBrowser
        {
            get
            {
                return WebBrowserNews;
            }
        }

        private void NewsBrowser_Load( object sender, System.EventArgs e )
        {
            // Content is fetched only at run time, not in the designer or in a process whose name
            // contains devenv, and is generated for the control's BackColor.
            if( !DesignMode && !System.Diagnostics.Process.GetCurrentProcess().ProcessName.Contains( "devenv" ) )
            {
                string content = Application.Instance.GetNewsContent( BackColor );
                WebBrowserNews.DocumentText = content;
            }
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.GroupNews = new System.Windows.Forms.GroupBox();
            this.WebBrowserNews = new BelsaTra.App.SolidWebBrowser();
            this.GroupNews.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupNews
            // 
            this.GroupNews.AutoSize = true;
            this.GroupNews.Controls.Add( this.WebBrowserNews );
            this.GroupNews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupNews.Location = new System.Drawing.Point( 0, 0 );
            this.GroupNews.Name = "GroupNews";
            this.GroupNews.Size = new System.Drawing.Size( 396, 204 );
            this.GroupNews.TabIndex = 0;
            this.GroupNews.TabStop = false;
            this.GroupNews.Text = "News";
            // 
            // WebBrowserNews
            // 
            this.WebBrowserNews.AllowNavigation = false;
            this.WebBrowserNews.AllowWebBrowserDrop = false;
            this.WebBrowserNews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebBrowserNews.IsWebBrowserContextMenuEnabled = false;
            this.WebBrowserNews.Location = new System.Drawing.Point( 3, 16 );
            this.WebBrowserNews.MinimumSize = new System.Drawing.Size( 20, 20 );
            this.WebBrowserNews.Name = "WebBrowserNews";
            this.WebBrowserNews.Size = new System.Drawing.Size( 390, 185 );
            this.WebBrowserNews.TabIndex = 0;
            // 
            // NewsBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.GroupNews );
            this.Name = "NewsBrowser";
            this.Size = new System.Drawing.Size( 396, 204 );
            this.Load += new System.EventHandler( this.NewsBrowser_Load );
            this.GroupNews.ResumeLayout( false );
            this.ResumeLayout( false );
            this.PerformLayout();

        }
    }
}
