// Stand-in for BlackBeltCoder's ColorToolStripDropDownButton: a tool-strip drop-down button that
// shows the chosen colour and lets the user pick another one from a palette (or a ColorDialog).
// Used by EditTextObject, EditShapeObject and EditTouchEventItem.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BlackBeltCoder
{
    public class ColorToolStripDropDownButton : ToolStripDropDownButton
    {
        public delegate void ColorPaletteEventHandler(object sender, EventArgs e);

        /// <summary>Raised after the user has picked a colour; Value then holds it.</summary>
        public new event ColorPaletteEventHandler Click;

        private static readonly Color[] PaletteColors =
        {
            Color.Black, Color.DimGray, Color.Gray, Color.DarkGray, Color.Silver, Color.LightGray, Color.Gainsboro, Color.White,
            Color.DarkRed, Color.Red, Color.OrangeRed, Color.Orange, Color.Gold, Color.Yellow, Color.YellowGreen, Color.Lime,
            Color.DarkGreen, Color.Green, Color.SeaGreen, Color.Teal, Color.DarkCyan, Color.Cyan, Color.SkyBlue, Color.DodgerBlue,
            Color.Navy, Color.Blue, Color.RoyalBlue, Color.SlateBlue, Color.Indigo, Color.Purple, Color.Magenta, Color.HotPink,
            Color.Maroon, Color.Brown, Color.Chocolate, Color.Peru, Color.Tan, Color.Wheat, Color.Beige, Color.Pink,
        };

        private Color value = Color.Black;

        /// <summary>The chosen colour. Setting it only changes the shown swatch; Click is not raised.</summary>
        public Color Value
        {
            get { return value; }
            set
            {
                this.value = value;
                UpdateSwatch();
            }
        }

        public ColorToolStripDropDownButton()
        {
            this.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.ImageScaling = ToolStripItemImageScaling.None;

            ToolStripDropDown dropDown = new ToolStripDropDown();
            Palette palette = new Palette(this);
            dropDown.Items.Add(new ToolStripControlHost(palette) { AutoSize = false, Size = palette.Size });
            ToolStripButton more = new ToolStripButton("...");
            more.Click += (s, e) =>
            {
                dropDown.Close();
                using (ColorDialog dialog = new ColorDialog { Color = this.value, FullOpen = true })
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                        Pick(dialog.Color);
                }
            };
            dropDown.Items.Add(more);
            this.DropDown = dropDown;
            UpdateSwatch();
        }

        private void Pick(Color color)
        {
            this.Value = color;
            if (Click != null)
                Click(this, EventArgs.Empty);
        }

        private void UpdateSwatch()
        {
            Bitmap swatch = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(swatch))
            {
                using (SolidBrush brush = new SolidBrush(value))
                    g.FillRectangle(brush, 0, 0, 15, 15);
                g.DrawRectangle(Pens.DimGray, 0, 0, 15, 15);
            }
            Image old = this.Image;
            this.Image = swatch;
            if (old != null)
                old.Dispose();
        }

        /// <summary>The grid of colour cells shown in the drop-down; a click picks one.</summary>
        private sealed class Palette : Control
        {
            private const int Columns = 8, Cell = 18;
            private readonly ColorToolStripDropDownButton owner;

            public Palette(ColorToolStripDropDownButton owner)
            {
                this.owner = owner;
                this.Size = new Size(Columns * Cell + 2, (PaletteColors.Length + Columns - 1) / Columns * Cell + 2);
            }

            private Rectangle CellBounds(int i)
            {
                return new Rectangle(1 + i % Columns * Cell, 1 + i / Columns * Cell, Cell, Cell);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                for (int i = 0; i < PaletteColors.Length; i++)
                {
                    Rectangle r = CellBounds(i);
                    using (SolidBrush brush = new SolidBrush(PaletteColors[i]))
                        e.Graphics.FillRectangle(brush, r.X + 2, r.Y + 2, r.Width - 4, r.Height - 4);
                    bool current = PaletteColors[i].ToArgb() == owner.Value.ToArgb();
                    e.Graphics.DrawRectangle(current ? Pens.Black : Pens.Gray, r.X + 1, r.Y + 1, r.Width - 3, r.Height - 3);
                }
            }

            protected override void OnMouseUp(MouseEventArgs e)
            {
                base.OnMouseUp(e);
                for (int i = 0; i < PaletteColors.Length; i++)
                {
                    if (CellBounds(i).Contains(e.Location))
                    {
                        owner.DropDown.Close();
                        owner.Pick(PaletteColors[i]);
                        return;
                    }
                }
            }
        }
    }
}
