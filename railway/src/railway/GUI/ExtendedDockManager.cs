/*
 * Extends the docking manager so that redraw is not suspended or resumed when the host form allows
 * transparency. Both overrides also do nothing for a null control or before initialization.
 * Otherwise they call DockManager's non-public SetRedraw through reflection.
 */
using DevExpress.XtraBars.Docking;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace railway.GUI
    {
    public class ExtendedDockManager : DockManager
        {
        public ExtendedDockManager ()
            { }

        public ExtendedDockManager( ContainerControl form ) : base (form)
            { }

        public ExtendedDockManager( IContainer container ) : base (container)
            { }

        internal void Redraw( Control control, bool value )
            {
            // SetRedraw is not public, so it is looked up by reflection on each call; if no such
            // method is found, GetMethod returns null and Invoke throws.
            MethodInfo method = typeof (DockManager).GetMethod ( "SetRedraw", BindingFlags.Instance | BindingFlags.NonPublic );
            method.Invoke ( this, new object[]
                {
                control, value
                } );
            }

        private bool AllowSuspendRedraw
            {
            get
                {
                // Suspending is blocked only for a real Form with AllowTransparency set; a null
                // host or a container that is not a Form allows it.
                if ( Form != null )
                    {
                    Form form = Form as Form;
                    if ( form != null )
                        return !form.AllowTransparency;
                    }
                return true;
                }
            }
        protected override void SuspendRedraw( Control control )
            {
            if ( control == null || !IsInitialized )
                return;
            if ( !AllowSuspendRedraw )
                return;
            Redraw ( control, false );
            }

        protected override void ResumeRedraw( Control control )
            {
            if ( control == null || !IsInitialized )
                return;
            if ( !AllowSuspendRedraw )
                return;
            Redraw ( control, true );
            // Repaints at once what changed while redraw was off; this is skipped when the control
            // has no window handle yet.
            if ( control.IsHandleCreated )
                control.Refresh ();
            }
        }
    }
