/*
 * Combines four slider inputs into one ARGB Color and re-raises any of their change events as one
 * event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Source.MyComponent.TrackbarNumUpDown;

namespace Source.MyComponent.ColorTrackBar
{
    public partial class cColorTrackBar:UserControl
    {
        public event EventHandler _Event_ValueChanged;
        public cColorTrackBar()
        {
            InitializeComponent();
        }

        public Color GetColor()
        {
            return Color.FromArgb(_tnudAlpha._ValueNow, _tnudRed._ValueNow, _tnudGreen._ValueNow, _tnudBlue._ValueNow);
        }

        private void Event_Changed_tnud(object sender, EventArgs e)
        {
            if(null != _Event_ValueChanged)
            {
                // Sender and arguments are passed as null, so handlers call GetColor to read the
                // new value.
                _Event_ValueChanged(null, null);
            }
        }
    }
}
