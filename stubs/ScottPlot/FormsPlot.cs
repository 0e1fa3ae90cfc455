// Stand-in for the ScottPlot 4 WinForms control, which no registry serves here: a control that
// shows the picture its Plot draws.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScottPlot
{
    public class FormsPlot : UserControl
    {
        private Bitmap _image;
        private bool _lowQuality;

        public Plot Plot { get; } = new Plot();

        /// <summary>Draws the plot again at the control's size; low quality skips anti-aliasing.</summary>
        public void Refresh(bool lowQuality = false)
        {
            _lowQuality = lowQuality;
            if (Width < 1 || Height < 1) return;
            Bitmap old = _image;
            _image = Plot.Render(Width, Height, lowQuality);
            if (old != null) old.Dispose();
            Invalidate();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Refresh(_lowQuality);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_image != null) e.Graphics.DrawImage(_image, 0, 0);
        }
    }
}
