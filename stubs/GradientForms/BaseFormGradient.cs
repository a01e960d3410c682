// Stand-in for the outside GradientForms library, which no package registry serves.
// A Form that paints its background as a linear gradient from Color1 to Color2 at ColorAngle.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GradientForms
{
    public class BaseFormGradient : Form
    {
        private Color _color1 = Color.White;
        private Color _color2 = Color.White;
        private float _colorAngle;

        public Color Color1
        {
            get { return _color1; }
            set { _color1 = value; Invalidate(); }
        }

        public Color Color2
        {
            get { return _color2; }
            set { _color2 = value; Invalidate(); }
        }

        public float ColorAngle
        {
            get { return _colorAngle; }
            set { _colorAngle = value; Invalidate(); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (ClientRectangle.Width == 0 || ClientRectangle.Height == 0) return;
            using (Brush brush = new LinearGradientBrush(ClientRectangle, _color1, _color2, _colorAngle))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }
    }
}
