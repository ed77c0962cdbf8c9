// Stand-in for DataGridViewDisableButtonColumn / DataGridViewDisableButtonCell (the "disable the
// buttons in a button column" DataGridView sample, declared in System.Windows.Forms), used by
// InitializeVar for the delete buttons of the variable grids.
using System.Drawing;
using System.Windows.Forms.VisualStyles;

namespace System.Windows.Forms
{
    /// <summary>A button column whose cells are DataGridViewDisableButtonCell.</summary>
    public class DataGridViewDisableButtonColumn : DataGridViewButtonColumn
    {
        public DataGridViewDisableButtonColumn()
        {
            this.CellTemplate = new DataGridViewDisableButtonCell();
        }
    }

    /// <summary>
    /// A button cell that can be disabled: it is then drawn greyed and does not take the pressed
    /// look from the mouse or the space bar. The grid still raises CellContentClick for it, so
    /// handlers decide themselves (InitializeVar checks the variable name).
    /// </summary>
    public class DataGridViewDisableButtonCell : DataGridViewButtonCell
    {
        private bool enabled = true;

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                if (this.DataGridView != null && this.RowIndex >= 0)
                    this.DataGridView.InvalidateCell(this);
            }
        }

        public override object Clone()
        {
            DataGridViewDisableButtonCell cell = (DataGridViewDisableButtonCell)base.Clone();
            cell.enabled = this.enabled;
            return cell;
        }

        protected override void OnMouseDown(DataGridViewCellMouseEventArgs e)
        {
            if (enabled)
                base.OnMouseDown(e);
        }

        protected override void OnKeyDown(KeyEventArgs e, int rowIndex)
        {
            if (enabled)
                base.OnKeyDown(e, rowIndex);
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates elementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            if (enabled)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText,
                    cellStyle, advancedBorderStyle, paintParts);
                return;
            }

            if ((paintParts & DataGridViewPaintParts.Background) != 0)
            {
                using (SolidBrush brush = new SolidBrush(cellStyle.BackColor))
                    graphics.FillRectangle(brush, cellBounds);
            }
            if ((paintParts & DataGridViewPaintParts.Border) != 0)
                PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);

            Rectangle border = BorderWidths(advancedBorderStyle);
            Rectangle buttonArea = new Rectangle(cellBounds.X + border.X + 1, cellBounds.Y + border.Y + 1,
                cellBounds.Width - border.X - border.Width - 2, cellBounds.Height - border.Y - border.Height - 2);
            if (buttonArea.Width <= 0 || buttonArea.Height <= 0)
                return;
            ButtonRenderer.DrawButton(graphics, buttonArea, PushButtonState.Disabled);
            if (formattedValue is string text)
                TextRenderer.DrawText(graphics, text, cellStyle.Font ?? this.DataGridView.Font, buttonArea, SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
