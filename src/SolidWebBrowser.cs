/*
 * Browser control that never opens a window of its own for new-window requests.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace BelsaTra.App
{
    public class SolidWebBrowser : WebBrowser
    {
        public SolidWebBrowser()
        {
        }

        protected override void OnNewWindow( CancelEventArgs e )
        {
            // When the status text parses as an absolute http or https URI it is started with
            // Process.Start; any exception is swallowed, and the new window is cancelled either
            // way.
            try
            {
                Uri link;
                if( Uri.TryCreate( this.StatusText, UriKind.Absolute, out link ) && (link.Scheme == Uri.UriSchemeHttp || link.Scheme == Uri.UriSchemeHttps) )
                {
                    Process.Start( link.AbsoluteUri );
                }
            }
            catch( Exception )
            {
            }
            e.Cancel = true;
            base.OnNewWindow( e );
        }

    }
}
