// Stand-in for DevExpress.XtraBars.Docking.DockManager (not available here), written from the
// program's callers (GUI/ExtendedDockManager.cs derives from it and calls its non-public
// SetRedraw(Control, bool) by reflection). It holds the form it serves and pauses or resumes a
// control's redrawing; it docks no panels.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class DockManager : Component, ISupportInitialize
    {
        private readonly HashSet<Control> paused = new HashSet<Control>();
        private ContainerControl form;
        private int initCount;

        public DockManager()
        {
        }

        public DockManager(ContainerControl form)
            : this()
        {
            this.form = form;
        }

        public DockManager(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        /// <summary>The form (or other container control) whose docking this manager serves.</summary>
        public ContainerControl Form
        {
            get { return form; }
        }

        /// <summary>False between BeginInit and the matching EndInit.</summary>
        protected bool IsInitialized
        {
            get { return initCount == 0; }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0)
                initCount--;
        }

        /// <summary>Pauses the control's redrawing while docking changes it.</summary>
        protected virtual void SuspendRedraw(Control control)
        {
            if (control == null || !IsInitialized)
                return;
            SetRedraw(control, false);
        }

        /// <summary>Resumes the control's redrawing and repaints it.</summary>
        protected virtual void ResumeRedraw(Control control)
        {
            if (control == null || !IsInitialized)
                return;
            SetRedraw(control, true);
            if (control.IsHandleCreated)
                control.Refresh();
        }

        /// <summary>
        /// Switches the control's redrawing off (false) or back on (true), portably: its layout is
        /// suspended while off and resumed once when switched back on; repeated calls are harmless.
        /// </summary>
        private void SetRedraw(Control control, bool value)
        {
            if (control == null)
                return;
            if (!value)
            {
                if (paused.Add(control))
                    control.SuspendLayout();
            }
            else if (paused.Remove(control))
            {
                control.ResumeLayout(true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (Control control in paused)
                {
                    if (!control.IsDisposed)
                        control.ResumeLayout(false);
                }
                paused.Clear();
            }
            base.Dispose(disposing);
        }
    }
}
