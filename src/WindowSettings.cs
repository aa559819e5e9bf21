using System.Drawing;
using System.Windows.Forms;

namespace CaldaRix
{
    /// <summary>
    /// A window's position, size and state, kept in the user's settings between two sessions.
    /// </summary>
    public class WindowSettings
    {
        public Point Location { get; set; }
        public Size Size { get; set; }
        public FormWindowState WindowState { get; set; }

        /// <summary>
        /// Puts the first control (the window) back where it was recorded. Nothing changes while no
        /// layout has been recorded yet.
        /// </summary>
        public static void Restore(WindowSettings settings, params Control[] controls)
        {
            if (settings == null || controls.Length == 0) return;
            Control control = controls[0];
            if (control is Form form)
            {
                form.StartPosition = FormStartPosition.Manual;
                form.WindowState = settings.WindowState == FormWindowState.Minimized ? FormWindowState.Normal : settings.WindowState;
            }
            control.Location = settings.Location;
            control.Size = settings.Size;
        }

        /// <summary>
        /// Returns the first control's current layout; a maximised window keeps its normal bounds.
        /// </summary>
        public static WindowSettings Record(WindowSettings settings, params Control[] controls)
        {
            if (controls.Length == 0) return settings;
            Control control = controls[0];
            WindowSettings result = new WindowSettings { Location = control.Location, Size = control.Size };
            if (control is Form form)
            {
                result.WindowState = form.WindowState;
                if (form.WindowState != FormWindowState.Normal)
                {
                    result.Location = form.RestoreBounds.Location;
                    result.Size = form.RestoreBounds.Size;
                }
            }
            return result;
        }
    }
}
