/*
 * A WinForms user control that shows collapsible tool groups, each holding clickable item rows
 * that can be dragged out of the control. On Load it discards its existing child controls and
 * rebuilds panels from the ToolGroups and ToolItems collections, then follows their
 * CollectionChanged events for Add and Remove. Each group becomes an outer panel docked to the
 * top, holding a header panel tagged with the group and a container panel that is stored back on
 * the group's ContainerPanel; AddItem puts one holder panel with a label tagged with its item into
 * that container. Selection lives in the Selected flags on ToolGroup and ToolItem, which clicks
 * clear and set before raising SelectionChanged and repainting.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace dravaTor.Controls
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(ToolBox), "Resources.Tool")]
    public partial class ToolBox : UserControl
    {

        #region Public Method


        /// <summary>
        /// Returns the static collection shared by every ToolBox instance, which ToolGroupSelector
        /// reads for its drop-down; it is a separate collection from the per-instance ToolGroups
        /// property.
        /// </summary>
        public static ToolGroups Groups()
        {
            return _groups;
        }

        /// <summary>
        /// Only the flags change here, so the caller must repaint afterwards for header colours to
        /// update.
        /// </summary>
        private void ClearGroupSelections()
        {
            foreach (ToolGroup group in _toolGroups)
                group.Selected = false;
        }

        /// <summary>
        /// Clears every item's flag and resets the background of each row label in that item's
        /// group, so a group's rows are reset once for each of its items; items without a group
        /// have no rows and are skipped.
        /// </summary>
        public void ClearItemSections()
        {
            foreach (ToolItem item in _toolItems)
            {
                item.Selected = false;
                if (item.Group == null)
                    continue;
                foreach (Panel item_p in item.Group.ContainerPanel.Controls)
                {
                    // Each holder panel built by AddItem has exactly one child, the item label, so
                    // index 0 is that label.
                    var item_l = item_p.Controls[0] as Label;
                    item_l.BackColor = Color.Transparent;
                }
            }
        }

        /// <summary>
        /// Returns the first item whose flag is set, or null when none is; lblItem_Click leaves at
        /// most one item selected.
        /// </summary>
        public ToolItem SelectedItem()
        {
            ToolItem item = null;

            foreach (ToolItem i in _toolItems)
                if (i.Selected)
                {
                    item = i;
                    break;
                }
            return item;
        }

        /// <summary>
        /// Returns the first selected group or null, by the same rule as SelectedItem.
        /// </summary>
        public ToolGroup SelectedGroup()
        {
            ToolGroup group = null;

            foreach (ToolGroup g in _toolGroups)
                if (g.Selected)
                {
                    group = g;
                    break;
                }
            return group;
        }

        #endregion

        #region Event

        /// <summary>
        /// Holds the combined handler list; it is null while nobody is subscribed, which is why
        /// lblItem_Click checks it before invoking.
        /// </summary>
        private EventHandler _selectionChanged;

        public event EventHandler SelectionChanged
        {
            add
            {
                EventHandler original;
                EventHandler current;
                current = this._selectionChanged;
                // Lock-free update: a combined delegate is built from the value read, and
                // CompareExchange stores it only if no other thread has changed the field since;
                // otherwise the loop retries with the newer value.
                do
                {
                    original = current;
                    current = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._selectionChanged, (EventHandler)System.Delegate.Combine(original, value), current);
                } while (current != original);
            }
            remove
            {
                EventHandler original;
                EventHandler current;
                current = this._selectionChanged;
                do
                {
                    original = current;
                    // Removing the last handler leaves the field null, which is the no-subscriber
                    // state checked when raising the event.
                    current = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._selectionChanged, (EventHandler)System.Delegate.Remove(original, value), current);
                } while (current != original);
            }
        }

        #endregion

        #region Private Property
        /// <summary>
        /// Static, so every ToolBox instance sees the same collection.
        /// </summary>
        private static ToolGroups _groups = new ToolGroups();
        /// <summary>
        /// Load subscribes to whichever collection instance this field holds at that moment.
        /// </summary>
        private ToolGroups _toolGroups = new ToolGroups();

        private ToolItems _toolItems = new ToolItems();

        private System.Windows.Forms.ImageList _imageList;

        #endregion

        #region Other Stuff

        /// <summary>
        /// Height given to an expanded group when its panel is first built; header clicks and
        /// AddItem compute the height from the row count instead.
        /// </summary>
        private int DefaultGroupHeight = 80;

        #endregion

        #region Public Properties
        /// <summary>
        /// Content visibility makes the designer serialize the items inside the collection instead
        /// of assigning the property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public virtual ToolGroups ToolGroups
        {
            get
            {
                ToolGroups value = _toolGroups;
                return value;
            }
            set
            {
                _toolGroups = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ToolItems ToolItems
        {
            get
            {
                ToolItems value = _toolItems;
                return value;
            }
            set
            {
                _toolItems = value;
            }
        }
        public System.Windows.Forms.ImageList ImageList
        {
            get
            {
                System.Windows.Forms.ImageList value = _imageList;
                return value;
            }
            set
            {
                _imageList = value;
            }
        }

        #endregion

        #region Private Methods



        /// <summary>
        /// Builds the panel tree for one group and appends it below the groups already shown.
        /// </summary>
        private void AddGroup(ToolGroup grp)
        {

            Panel pl = new Panel();
            pl.Dock = DockStyle.Top;
            pl.BorderStyle = BorderStyle.None;
            pl.Padding = new Padding(3);
            // A collapsed group shrinks to its header (23 at run time), or to 2 pixels in the
            // designer; an expanded group starts at DefaultGroupHeight.
            if (grp.Collapsed)
            {
                if (this.DesignMode)
                {
                    pl.Height = 2;

                }
                else
                {
                    pl.Height = 23;
                }
            }
            else
            {
                pl.Height = DefaultGroupHeight;
            }

            Panel header = new Panel();
            // The Tag links the header back to its group, and the click and paint handlers read it
            // from there.
            header.Tag = grp;
            header.Paint += header_Paint;
            header.Click += header_Click;
            header.Dock = DockStyle.Top;
            header.Height = 20;

            Label lbl2 = new Label();
            lbl2.Text = "There are no usable controls in this group.";
            lbl2.Dock = DockStyle.Fill;
            lbl2.TextAlign = ContentAlignment.MiddleCenter;
            lbl2.AutoSize = false;
            lbl2.AutoEllipsis = true;
            lbl2.BackColor = Color.Transparent;
            lbl2.Visible = !grp.Collapsed;

            Label lbl = new Label();
            lbl.Text = grp.Caption;
            lbl.Dock = DockStyle.Fill;
            lbl.TextAlign = ContentAlignment.MiddleLeft;
            lbl.AutoSize = false;
            lbl.AutoEllipsis = true;
            lbl.BackColor = Color.Transparent;
            lbl.Padding = new Padding(15, 0, 0, 0);
            // The caption label fills the header and would take its clicks, so its click is
            // forwarded to header_Click.
            lbl.Click += lblCaption_Click;

            header.Controls.Add(lbl);

            pl.Controls.Add(header);

            Panel contained = new Panel();
            contained.Visible = true;
            contained.Dock = DockStyle.Fill;
            contained.Padding = new Padding(3);

            // AddItem, RemoveGroup and header_Click all reach the group's panels through this
            // reference, so an item's group must have been built here before AddItem runs for it.
            grp.ContainerPanel = contained;
            pl.Controls.Add(contained);
            contained.Visible = !grp.Collapsed;
            // A Fill-docked child has to be in front of the Top-docked header in z-order, so it
            // takes the space left below the header.
            contained.BringToFront();

            this.Controls.Add(pl);
            // Among Top-docked siblings the frontmost is laid out last, so the group added most
            // recently sits at the bottom.
            pl.BringToFront();
        }

        private void RemoveGroup(ToolGroup group)
        {
            // The outer group panel is the container's parent, so removing it takes the header and
            // item rows with it.
            var pl = group.ContainerPanel.Parent as Panel;
            this.Controls.Remove(pl);
        }
        /// <summary>
        /// Makes the clicked group the only selected one and toggles its collapsed state.
        /// </summary>
        private void header_Click(object sender, EventArgs e)
        {
            Panel hdr_p = sender as Panel;
            Panel grp_p = hdr_p.Parent as Panel;
            ToolGroup group = hdr_p.Tag as ToolGroup;

            foreach (ToolGroup grp in _toolGroups)
                grp.Selected = false;

            group.Selected = true;
            group.Collapsed = !group.Collapsed;
            if (group.Collapsed)
            {
                grp_p.Height = 23;
                group.ContainerPanel.Visible = false;
            }
            else
            {
                // With 3 item rows the height is (3 - 1) * 20 + 50 = 90, which leaves room for the
                // 20-pixel header and the rows.
                grp_p.Height = ((group.ContainerPanel.Controls.Count - 1) * 20) + 50;
                group.ContainerPanel.Visible = true;
            }
            // Invalidating the children repaints every header so the old selection loses its
            // highlight, and Update paints at once instead of waiting for the message loop.
            this.Invalidate(true);
            this.Update();
        }

        private void lblCaption_Click(object sender, EventArgs e)
        {
            Label lbl = sender as Label;
            Panel hdr_p = lbl.Parent as Panel;

            // The header panel is passed as sender because header_Click reads the Tag and Parent
            // from it.
            header_Click(hdr_p, e);
        }

        /// <summary>
        /// Draws a gold border with a cream gradient for the selected group and a grey border with
        /// flat grey otherwise, then an east arrow for collapsed or a south-east arrow for
        /// expanded.
        /// </summary>
        private void header_Paint(object sender, PaintEventArgs e)
        {
            Panel pl = sender as Panel;
            Graphics g = e.Graphics;

            ToolGroup group = (ToolGroup)pl.Tag;

            bool selected = group.Selected;
            bool collapsed = group.Collapsed;

            if (selected)
            {
                g.DrawRectangle(new Pen(Color.FromArgb(255, 229, 195, 101), 1), new Rectangle(0, 0, pl.Width - 1, pl.Height - 1));

                LinearGradientBrush lgb = new LinearGradientBrush(new Rectangle(1, 1, pl.Width - 2, pl.Height - 2)
                                                                , Color.FromArgb(255, 255, 250, 236), Color.FromArgb(255, 255, 242, 203), LinearGradientMode.Vertical);
                e.Graphics.FillRectangle(lgb, 1, 1, pl.Width - 2, pl.Height - 2);
            }
            else
            {
                g.DrawRectangle(new Pen(Color.FromArgb(255, 206, 212, 223), 1), new Rectangle(0, 0, pl.Width - 1, pl.Height - 1));

                LinearGradientBrush lgb = new LinearGradientBrush(new Rectangle(1, 1, pl.Width - 2, pl.Height - 2)
                                                                , Color.FromArgb(255, 240, 240, 240), Color.FromArgb(255, 240, 240, 240), LinearGradientMode.Vertical);
                e.Graphics.FillRectangle(lgb, 1, 1, pl.Width - 2, pl.Height - 2);
            }

            if (collapsed)
            {
                // The arrow sits inside the 15-pixel left padding of the caption label, so it does
                // not overlap the caption text.
                g.DrawImageUnscaledAndClipped(Properties.Resources.arrow3_e, new Rectangle(5, 7, 5, 5));
            }
            else
            {
                g.DrawImageUnscaledAndClipped(Properties.Resources.arrow3_se, new Rectangle(5, 7, 5, 5));
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// Resizing invalidates the control so that the header borders, which are sized from panel
        /// widths, are redrawn.
        /// </summary>
        private void ToolBox_Resize(object sender, EventArgs e)
        {
            this.Invalidate();
        }

        #endregion

        public ToolBox()
        {
            InitializeComponent();
        }

        private void ToolBox_Load(object sender, EventArgs e)
        {
            this.BackColor = Color.White;
            _toolGroups.CollectionChanged += _toolGroups_CollectionChanged;
            // Drops any child controls present before Load, so the displayed panels come only from
            // the two collections.
            this.Controls.Clear();
            if (_toolGroups.Count > 0)
            {
                // Walks from first to last. Each AddGroup brings its panel to the front, which
                // sets the docking order.
                for (int i = 0; i < _toolGroups.Count; i++)
                {
                    AddGroup(_toolGroups[i]);
                }
            }
            // Items already in the collection get rows here; later additions come through Add events.
            foreach (ToolItem item in _toolItems)
                AddItem(item);
            // Subscribing after the loop means the items already present are added only once, by
            // the loop above.
            _toolItems.CollectionChanged += _toolItems_CollectionChanged;
        }

        /// <summary>
        /// Only Add and Remove are handled; Replace, Move and Reset events leave the rows as they
        /// are.
        /// </summary>
        private void _toolItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (ToolItem item in e.NewItems)
                    AddItem(item);
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (ToolItem item in e.OldItems)
                    RemoveItem(item);
            }
        }

        private void _toolGroups_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (ToolGroup group in e.NewItems)
                    AddGroup(group);
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (ToolGroup group in e.OldItems)
                    RemoveGroup(group);
            }
        }


        /// <summary>
        /// Adds one row for the item to its group's container and resizes the group panel; items
        /// without a group get no row.
        /// </summary>
        private void AddItem(ToolItem item)
        {
            if (item.Group == null)
                return;

            Panel itemHolder = new Panel();
            itemHolder.Top = item.Group.ContainerPanel.Controls.Count == 0 ? 0 : (22 * (item.Group.ContainerPanel.Controls.Count));
            itemHolder.Left = 5;
            itemHolder.Height = 20;
            itemHolder.Visible = true;
            itemHolder.Padding = new Padding(1);

            itemHolder.Dock = DockStyle.Top;

            Label lbl = new Label();
            lbl.Text = item.Text;
            lbl.AutoSize = false;
            lbl.Dock = DockStyle.Fill;
            lbl.TextAlign = ContentAlignment.MiddleLeft;
            lbl.AutoEllipsis = true;

            // The icon is scaled to 16x16 and drawn at offset 2 inside a 20x20 bitmap, which is
            // shown unscaled as the label background; the 20-pixel left padding keeps the text
            // clear of it.
            if (item.Image != null)
            {
                lbl.Padding = new Padding(20, 0, 0, 0);
                itemHolder.Height = 20;
                Bitmap newImage = new Bitmap(20, 20);
                using (Graphics gr = Graphics.FromImage(newImage))
                {
                    gr.SmoothingMode = SmoothingMode.HighQuality;
                    gr.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    gr.PixelOffsetMode = PixelOffsetMode.HighQuality;
                    gr.DrawImage(item.Image, new Rectangle(2, 2, 16, 16));
                }

                lbl.BackgroundImage = newImage;
                lbl.BackgroundImageLayout = ImageLayout.None;
            }

            // The Tag lets every label handler find its item.
            lbl.Tag = item;
            lbl.Click += lblItem_Click;
            lbl.Paint += lblItem_Paint;
            lbl.MouseEnter += lblItem_MouseEnter;
            lbl.MouseLeave += lblItem_MouseLeave;
            lbl.MouseMove += lblItem_MouseMove;
            itemHolder.Controls.Add(lbl);
            item.Group.ContainerPanel.Controls.Add(itemHolder);

            var grp_p = item.Group.ContainerPanel.Parent as Panel;
            if (item.Group.Collapsed)
            {
                grp_p.Height = 23;
            }
            else
            {
                // After the second row is added the count is 2, giving (2 - 1) * 20 + 50 = 70.
                grp_p.Height = ((item.Group.ContainerPanel.Controls.Count - 1) * 20) + 50;
            }

            // Bringing each new Top-docked row to the front places it below the earlier rows, so
            // rows keep insertion order.
            itemHolder.BringToFront();
        }

        /// <summary>
        /// ObservableCollection raises Remove after the item has left the list, so clearing the
        /// container and re-adding the group's remaining items rebuilds the rows without the
        /// removed one.
        /// </summary>
        private void RemoveItem(ToolItem item)
        {
            if (item.Group == null)
                return;

            item.Group.ContainerPanel.Controls.Clear();
            foreach (ToolItem i in _toolItems)
            {
                if (i.Group == item.Group)
                {
                    AddItem(i);
                }
            }
        }
        /// <summary>
        /// Dragging with the left button starts a copy drag whose data is the ToolItem itself;
        /// DoDragDrop does not return until the drag ends.
        /// </summary>
        private void lblItem_MouseMove(object sender, MouseEventArgs e)
        {
            Label lbl = sender as Label;
            ToolItem item = lbl.Tag as ToolItem;
            if (e.Button == MouseButtons.Left)
            {
                lbl.DoDragDrop(item, DragDropEffects.Copy);
            }
        }

        /// <summary>
        /// The border is drawn on the label's surface but sized from the holder panel: gold when
        /// the item is selected, transparent otherwise.
        /// </summary>
        private void lblItem_Paint(object sender, PaintEventArgs e)
        {
            Label lbl = sender as Label;
            Panel pl = lbl.Parent as Panel;
            ToolItem item = lbl.Tag as ToolItem;

            if (item.Selected)
            {
                ControlPaint.DrawBorder(e.Graphics, new Rectangle(0, 0, pl.Width - 1, pl.Height - 1), Color.FromArgb(255, 229, 195, 101), ButtonBorderStyle.Solid);
            }
            else
            {
                ControlPaint.DrawBorder(e.Graphics, new Rectangle(0, 0, pl.Width - 1, pl.Height - 1), Color.Transparent, ButtonBorderStyle.Solid);
            }
        }

        /// <summary>
        /// Makes this item and its group the only selected ones, highlights the row and raises
        /// SelectionChanged with the item, not the control, as sender.
        /// </summary>
        private void lblItem_Click(object sender, EventArgs e)
        {
            Label lbl = sender as Label;
            ToolItem item = lbl.Tag as ToolItem;

            ClearItemSections();
            item.Selected = true;

            ClearGroupSelections();
            // Group is not null here because AddItem only builds rows for items that have a group.
            item.Group.Selected = true;

            // This highlight stays until ClearItemSections resets the labels of the item's group.
            lbl.BackColor = Color.FromArgb(255, 255, 239, 187);

            if (_selectionChanged != null)
                _selectionChanged.Invoke(item, e);

            this.Invalidate(true);
            this.Update();
        }


        /// <summary>
        /// Repainting the whole control erases the hover frame that itemHolder_MouseEnter drew
        /// directly on the panel.
        /// </summary>
        private void itemHolder_MouseLeave(object sender, EventArgs e)
        {
            Panel pl = sender as Panel;

            this.Invalidate(true);
            this.Update();
        }

        /// <summary>
        /// Draws the hover frame straight onto the panel through CreateGraphics, so it lasts only
        /// until the next repaint; the Graphics is disposed in finally.
        /// </summary>
        private void itemHolder_MouseEnter(object sender, EventArgs e)
        {
            Panel pl = sender as Panel;
            Graphics g = pl.CreateGraphics();
            try
            {
                g.DrawRectangle(new Pen(Color.FromArgb(255, 229, 195, 101), 1), new Rectangle(0, 0, pl.Width - 1, pl.Height - 1));
                Brush SelectedBrush = new SolidBrush(Color.FromArgb(255, 255, 239, 187));
                g.FillRectangle(SelectedBrush, 1, 1, pl.Width - 2, pl.Height - 2);
            }
            finally
            {
                if (g != null)
                    g.Dispose();
            }
        }
        private void lblItem_MouseLeave(object sender, EventArgs e)
        {
            Label lbl = sender as Label;
            ToolItem item = lbl.Tag as ToolItem;

            // A selected row keeps its highlight when the pointer leaves, and only unselected rows
            // are reset.
            if (!item.Selected)
            {
                lbl.BackColor = Color.Transparent;

                itemHolder_MouseLeave(lbl.Parent, e);
            }
            lbl.Parent.Invalidate(true);
            lbl.Parent.Update();
        }

        /// <summary>
        /// Highlights the row on hover and draws the frame on its holder panel.
        /// </summary>
        private void lblItem_MouseEnter(object sender, EventArgs e)
        {
            Label lbl = sender as Label;
            lbl.BackColor = Color.FromArgb(255, 255, 239, 187);

            itemHolder_MouseEnter(lbl.Parent, e);
        }
    }
}
