/*
 * Hooks a WinForms form into the macro engine while MacroEngine.IsActive: Attach builds an
 * instance that subscribes to the form's Shown and FormClosing events. After Shown, the form and
 * its extra components become the engine's current form, and on FormClosing they are unset; both
 * steps log a line with the form name. The instance is reachable only through those event
 * delegates on the form, so it lives as long as the form holds them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace BelsaTra.App
{
    [SuppressMessage( "Microsoft.Design", "CA1063:ImplementIDisposableCorrectly", Justification = "We don't hold on this object after Shown event" )]
    public class MacroForm
    {
        /// <summary>
        /// Extra components handed to the engine along with the form; may be null.
        /// </summary>
        private List<Component> extraStuff;
        private Form Owner { get; set; }
        private MacroForm( Form form, List<Component> extraStuff = null )
        {
            Owner = form;
            this.extraStuff = extraStuff;
            Owner.FormClosing += new FormClosingEventHandler( Owner_FormClosing );
            Owner.Shown += new EventHandler( Owner_Shown );
        }

        /// <summary>
        /// BeginInvoke posts the registration to the form's message loop, so it runs after the
        /// Shown handlers have returned rather than inside them.
        /// </summary>
        private void Owner_Shown( object sender, EventArgs e )
        {
            Form form = sender as Form;
            if( form != null )
            {
                form.BeginInvoke( new MethodInvoker( delegate
                {
                    MacroEngine.Instance.SetCurrentForm( form, extraStuff );
                    MacroEngine.Instance.WriteLine( "'" + form.Name + "' Shown" );
                } ) );
            }
        }

        /// <summary>
        /// Unsets the form synchronously while it is still closing, so the engine stops treating it
        /// as current before it goes away.
        /// </summary>
        private void Owner_FormClosing( object sender, FormClosingEventArgs e )
        {
            Form form = sender as Form;
            if( form != null )
            {
                MacroEngine.Instance.UnSetCurrentForm( form );
                MacroEngine.Instance.WriteLine( "'" + form.Name + "' FormClosing" );
            }
        }

        #region Log events
        /// <summary>
        /// Each handler in this region only logs the form name and the event name; the constructor
        /// subscribes none of them.
        /// </summary>
        private void Owner_VisibleChanged( object sender, EventArgs e )
        {
            Form form = sender as Form;
            if( form != null )
            {
                MacroEngine.Instance.WriteLine( "'" + form.Name + "' VisibleChanged" );
            }
        }

        private void Owner_PreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
        {
            Form form = sender as Form;
            if( form != null )
            {
                MacroEngine.Instance.WriteLine( "'" + form.Name + "' PreviewKeyDown" );
            }
        }

        private void Owner_LostFocus( object sender, EventArgs e )
        {
            Form form = sender as Form;
            if( form != null )
            {
                MacroEngine.Instance.WriteLine( "'" + form.Name + "' LostFocus" );
            }
        }
        private void Owner_Load( object sender, EventArgs e )
        {
            Form form = sender as Form;
            if( form != null )
            {
                MacroEngine.Instance.WriteLine( "'" + form.Name + "' Load" );
            }
        }
        private void Owner_Enter( object sender, EventArgs e )
        {
            Form form = sender as Form;
            if( form != null )
            {
                MacroEngine.Instance.WriteLine( "'" + form.Name + "' Enter" );
            }
        }
        private void Owner_Leave( object sender, EventArgs e )
        {
            Form form = sender as Form;
            if( form != null )
            {
                MacroEngine.Instance.WriteLine( "'" + form.Name + "' Leave" );
            }
        }
        private void Owner_GotFocus( object sender, EventArgs e )
        {
            Form form = sender as Form;
            if( form != null )
            {
                MacroEngine.Instance.WriteLine( "'" + form.Name + "' GotFocus" );
            }
        }
        private void Owner_Click( object sender, EventArgs e )
        {
            Form form = sender as Form;
            if( form != null )
            {
                MacroEngine.Instance.WriteLine( "'" + form.Name + "' Click" );
            }
        } 
        #endregion

        /// <summary>
        /// Does nothing when the engine is inactive, so callers can attach every form
        /// unconditionally; the new instance is discarded because its event subscriptions keep it
        /// alive.
        /// </summary>
        public static void Attach( Form form, List<Component> extraStuff = null )
        {
            if( MacroEngine.IsActive )
            {
                new MacroForm( form, extraStuff );
            }
        }
    }
}
