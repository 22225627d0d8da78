/*
 * Helpers that run work on the thread that owns a control, so code on other threads can update the
 * UI.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using MetroFramework.Controls;
using MetroFramework;

namespace EmergencyApp
{
    public static class ControlHelpers
    {
        public static void InvokeIfRequired<T>(this T control, Action<T> action) where T : ISynchronizeInvoke
        {
            if (control.InvokeRequired)
            {
                // Invoke blocks until the action has run on the control's thread.
                control.Invoke(new Action(() => action(control)), null);
            }
            else
            {
                action(control);
            }
        }

        public delegate void ControlStringConsumer(object owner, Control control);

        public static void AddControl(object owner, Control control)
        {
            // owner must be a FlowLayoutPanel; anything else makes l null, and the next line
            // throws.
            FlowLayoutPanel l = (owner as FlowLayoutPanel);
            if (l.InvokeRequired)
            {
                // Re-enters AddControl on the UI thread, where InvokeRequired is false, so the add
                // happens there.
                l.Invoke(new ControlStringConsumer(AddControl), owner, control);
                return;
            }

            // It's on the same thread, no need for Invoke
            l.Controls.Add(control);
        }
    }
}
