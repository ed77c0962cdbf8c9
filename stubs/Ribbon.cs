// Stand-in for the outside "Office ribbon" control library (Ribbon, RibbonTab, RibbonPanel, RibbonButton,
// RibbonButtonList, RibbonItemGroup, RibbonLabel, RibbonSeparator, RibbonCheckBox, RibbonUpDown,
// RibbonColorChooser, RibbonComboBox, the orb menu and quick-access items, their collections and enums)
// that the main form Customized_Panel is built on. It shows the ribbon with plain Windows Forms controls:
// a top row with the orb button, one button per tab and the quick-access items, then the active tab's
// panels side by side, each a bordered group with its items above its caption. Items keep their state
// in their own fields, so the Designer can set them before the ribbon has a handle; the controls that
// show them are made when the ribbon's handle is created (the active tab's again on each tab switch),
// and later changes of an item are applied to its control.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms
{
    public enum RibbonArrowDirection { Left }

    /// <summary>Normal is a plain button; DropDown opens DropDownItems; DropDownListItem is an item of a list.</summary>
    public enum RibbonButtonStyle { Normal, DropDown, DropDownListItem }

    /// <summary>Large shows the large image above the text, Compact the small image before it, DropDown is a menu entry.</summary>
    public enum RibbonElementSizeMode { DropDown, Compact, Large }

    public enum RibbonPanelFlowDirection { Right }

    public class RibbonTabCollection : List<RibbonTab> { }

    public class RibbonPanelCollection : List<RibbonPanel> { }

    public class RibbonItemCollection : List<RibbonItem> { }

    public class RibbonButtonCollection : List<RibbonButton> { }

    public class RibbonItemEventArgs : EventArgs
    {
        public RibbonItemEventArgs(RibbonItem item) { Item = item; }

        /// <summary>The item that was clicked in a drop-down list.</summary>
        public RibbonItem Item { get; }
    }

    public class Ribbon : Control
    {
        private readonly ToolTip tip = new ToolTip();
        private readonly FlowLayoutPanel top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 27, WrapContents = false };
        private readonly FlowLayoutPanel content = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };

        /// <summary>Background of the active tab's button and of checked buttons.</summary>
        internal static readonly Color CheckedColor = Color.LightSkyBlue;

        private RibbonTab activeTab;
        private Font tabFont;
        private bool minimized, built;

        public Ribbon()
        {
            Dock = DockStyle.Top;
            // The panel row is added first, so the top row is docked before it.
            Controls.Add(content);
            Controls.Add(top);
        }

        public RibbonTabCollection Tabs { get; } = new RibbonTabCollection();

        public RibbonOrbDropDown OrbDropDown { get; } = new RibbonOrbDropDown();

        public RibbonQuickAccessToolbar QuickAccessToolbar { get; } = new RibbonQuickAccessToolbar();

        /// <summary>Raised when another tab becomes the active one (a click on its tab button, or the setter).</summary>
        public event EventHandler ActiveTabChanged;

        /// <summary>The tab whose panels are shown; the first tab until another one is chosen.</summary>
        public RibbonTab ActiveTab
        {
            get { return activeTab ?? (Tabs.Count > 0 ? Tabs[0] : null); }
            set
            {
                if (value == ActiveTab) return;
                activeTab = value;
                if (built) ShowActiveTab();
                ActiveTabChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>A minimized ribbon shows only its top row.</summary>
        public bool Minimized
        {
            get { return minimized; }
            set { minimized = value; content.Visible = !value; }
        }

        /// <summary>The font of the tab buttons; the ribbon's font until one is set.</summary>
        public Font RibbonTabFont
        {
            get { return tabFont ?? Font; }
            set
            {
                tabFont = value;
                foreach (RibbonTab tab in Tabs) tab.Apply();
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (built) return;
            built = true;
            var orb = new Button { Text = " \u2630 ", AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Margin = new Padding(1) };
            orb.Click += (s, a) => OrbDropDown.Open(this, orb);
            top.Controls.Add(orb);
            foreach (RibbonTab tab in Tabs) top.Controls.Add(tab.MakeShown(this));
            top.Controls.Add(QuickAccessToolbar.MakeShown(this));
            ShowActiveTab();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                tip.Dispose();
                OrbDropDown.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>Marks the active tab's button and replaces the shown panels with the active tab's.</summary>
        private void ShowActiveTab()
        {
            foreach (RibbonTab tab in Tabs) tab.Apply();
            content.SuspendLayout();
            while (content.Controls.Count > 0) content.Controls[0].Dispose();
            if (ActiveTab != null)
                foreach (RibbonPanel panel in ActiveTab.Panels) content.Controls.Add(panel.MakeShown(this));
            content.ResumeLayout();
            // The ribbon grows when its top row, the highest panel and the row's scroll bar need more room.
            int height = 0;
            foreach (Control c in content.Controls) height = Math.Max(height, c.GetPreferredSize(Size.Empty).Height + c.Margin.Vertical);
            height += top.Height + SystemInformation.HorizontalScrollBarHeight;
            if (height > Height) Height = height;
        }

        /// <summary>Shows the title and text of a tool tip on the given control.</summary>
        internal void SetTip(Control c, string title, string text)
        {
            tip.SetToolTip(c, TipText(title, text));
        }

        /// <summary>A tool tip's title and text, one above the other.</summary>
        internal static string TipText(string title, string text)
        {
            return string.IsNullOrEmpty(title) ? text : string.IsNullOrEmpty(text) ? title : title + "\r\n" + text;
        }

        /// <summary>Mouse event data for a left click at the given point of a control, in the ribbon's coordinates.</summary>
        internal MouseEventArgs MouseArgs(Control c, Point p)
        {
            Point q = PointToClient(c.PointToScreen(p));
            return new MouseEventArgs(MouseButtons.Left, 1, q.X, q.Y, 0);
        }

        /// <summary>Mouse event data for a left click where the cursor is (a click in a drop-down list).</summary>
        internal MouseEventArgs MouseArgsAtCursor()
        {
            Point q = PointToClient(Cursor.Position);
            return new MouseEventArgs(MouseButtons.Left, 1, q.X, q.Y, 0);
        }
    }

    public class RibbonTab : Component
    {
        private string text;
        private Ribbon owner;
        private CheckBox shown;

        public string Name { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value; Apply(); }
        }

        public RibbonPanelCollection Panels { get; } = new RibbonPanelCollection();

        internal Control MakeShown(Ribbon ribbon)
        {
            owner = ribbon;
            shown = new CheckBox { Appearance = Appearance.Button, AutoCheck = false, AutoSize = true, Margin = new Padding(1) };
            shown.Click += (s, e) => owner.ActiveTab = this;
            Apply();
            return shown;
        }

        internal void Apply()
        {
            if (shown == null || shown.IsDisposed) return;
            shown.Text = text;
            shown.Font = owner.RibbonTabFont;
            shown.Checked = owner.ActiveTab == this;
            shown.BackColor = shown.Checked ? Ribbon.CheckedColor : Color.Empty;
        }
    }

    public class RibbonPanel : Component
    {
        private string text;
        private Label caption;
        private Button more;
        private bool buttonMoreEnabled = true, buttonMoreVisible = true;

        public string Name { get; set; }

        /// <summary>The caption shown under the panel's items.</summary>
        public string Text
        {
            get { return text; }
            set { text = value; Apply(); }
        }

        public RibbonItemCollection Items { get; } = new RibbonItemCollection();

        public RibbonPanelFlowDirection FlowsTo { get; set; }

        /// <summary>The small button beside the caption, which raises ButtonMoreClick.</summary>
        public bool ButtonMoreEnabled
        {
            get { return buttonMoreEnabled; }
            set { buttonMoreEnabled = value; Apply(); }
        }

        public bool ButtonMoreVisible
        {
            get { return buttonMoreVisible; }
            set { buttonMoreVisible = value; Apply(); }
        }

        public event EventHandler ButtonMoreClick;

        internal Control MakeShown(Ribbon owner)
        {
            var group = new FlowLayoutPanel
            {
                FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true,
                BorderStyle = BorderStyle.FixedSingle, Margin = new Padding(2)
            };
            foreach (RibbonItem item in Items) group.Controls.Add(item.MakeShown(owner));
            var captionRow = new FlowLayoutPanel { WrapContents = false, AutoSize = true, Margin = Padding.Empty };
            caption = new Label { AutoSize = true, ForeColor = SystemColors.GrayText, Margin = new Padding(3, 4, 3, 0) };
            more = new Button { Text = "...", AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Margin = Padding.Empty };
            more.Click += (s, e) => ButtonMoreClick?.Invoke(this, EventArgs.Empty);
            captionRow.Controls.Add(caption);
            captionRow.Controls.Add(more);
            group.Controls.Add(captionRow);
            Apply();
            return group;
        }

        private void Apply()
        {
            if (caption == null || caption.IsDisposed) return;
            caption.Text = text;
            more.Visible = buttonMoreVisible;
            more.Enabled = buttonMoreEnabled;
        }
    }

    public class RibbonItem : Component
    {
        public enum RibbonItemTextAlignment { Center, Right }

        private string text, toolTip, toolTipTitle;
        private bool enabled = true, visible = true, isChecked;
        private int downClicks;

        /// <summary>The ribbon that shows the item and the control it is shown by, once made.</summary>
        internal Ribbon Owner;
        internal Control Shown;

        public string Name { get; set; }

        public object Tag { get; set; }

        public RibbonElementSizeMode MaxSizeMode { get; set; } = RibbonElementSizeMode.Large;

        public RibbonElementSizeMode MinSizeMode { get; set; }

        public RibbonItemTextAlignment TextAlignment { get; set; }

        public Image ToolTipImage { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value; Apply(); }
        }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; Apply(); }
        }

        public string ToolTipTitle
        {
            get { return toolTipTitle; }
            set { toolTipTitle = value; Apply(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Apply(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Apply(); }
        }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                Apply();
                OnCheckedChanged();
            }
        }

        /// <summary>Raised by a click on the shown item; the event data is a MouseEventArgs in the ribbon's coordinates.</summary>
        public event EventHandler Click;

        /// <summary>Raised by the second press of a double click, after the Click of the first press.</summary>
        public event EventHandler DoubleClick;

        protected virtual void OnClick(EventArgs e)
        {
            Click?.Invoke(this, e);
        }

        protected virtual void OnDoubleClick(EventArgs e)
        {
            DoubleClick?.Invoke(this, e);
        }

        internal virtual void OnCheckedChanged() { }

        /// <summary>Makes the control that shows the item on the given ribbon.</summary>
        internal Control MakeShown(Ribbon owner)
        {
            Owner = owner;
            Shown = CreateShown();
            Apply();
            return Shown;
        }

        /// <summary>A plain item (a label) is shown by its text.</summary>
        internal virtual Control CreateShown()
        {
            return new Label { AutoSize = true, Margin = new Padding(3, 6, 3, 0) };
        }

        /// <summary>Applies the item's state to the control that shows it, if there is one.</summary>
        internal virtual void Apply()
        {
            if (Shown == null || Shown.IsDisposed) return;
            Shown.Text = text;
            Shown.Enabled = enabled;
            Shown.Visible = visible;
            Owner.SetTip(Shown, toolTipTitle, toolTip);
        }

        /// <summary>A press and release of the left button on the control raise Click; a double press raises DoubleClick.</summary>
        internal void WireClicks(Control c)
        {
            c.MouseDown += (s, e) =>
            {
                if (e.Button != MouseButtons.Left) return;
                downClicks = e.Clicks;
                if (e.Clicks == 2) OnDoubleClick(Owner.MouseArgs(c, e.Location));
            };
            c.MouseUp += (s, e) =>
            {
                if (e.Button != MouseButtons.Left || downClicks != 1 || !c.ClientRectangle.Contains(e.Location)) return;
                downClicks = 0;
                Clicked(Owner.MouseArgs(c, e.Location));
            };
        }

        /// <summary>What a user click on the shown item does.</summary>
        internal virtual void Clicked(MouseEventArgs e)
        {
            OnClick(e);
        }

        /// <summary>Raises Click for a click on the item in a drop-down list of the ribbon.</summary>
        internal void ClickedInList(Ribbon owner)
        {
            OnClick(owner.MouseArgsAtCursor());
        }

        /// <summary>Makes the entry that shows the item in a drop-down list.</summary>
        internal virtual ToolStripItem MakeMenuItem(EventHandler clicked)
        {
            var entry = new ToolStripMenuItem(text, MenuImage)
            {
                Enabled = enabled, Available = visible, Checked = isChecked,
                ToolTipText = Ribbon.TipText(toolTipTitle, toolTip)
            };
            entry.Click += clicked;
            return entry;
        }

        internal virtual Image MenuImage => null;

        /// <summary>Shows the given items in one row (or column), as groups and lists do.</summary>
        internal static Control MakeFlow(Ribbon owner, IEnumerable<RibbonItem> items, FlowDirection direction)
        {
            var flow = new FlowLayoutPanel { FlowDirection = direction, WrapContents = false, AutoSize = true, Margin = new Padding(1) };
            foreach (RibbonItem item in items) flow.Controls.Add(item.MakeShown(owner));
            return flow;
        }
    }

    public class RibbonLabel : RibbonItem { }

    public class RibbonSeparator : RibbonItem
    {
        internal override Control CreateShown()
        {
            return new Label { AutoSize = false, Size = new Size(2, 40), BorderStyle = BorderStyle.Fixed3D };
        }

        internal override ToolStripItem MakeMenuItem(EventHandler clicked)
        {
            return new ToolStripSeparator { Available = Visible };
        }
    }

    public class RibbonButton : RibbonItem
    {
        public delegate void RibbonItemEventHandler(object sender, RibbonItemEventArgs e);

        private Image image, largeImage, smallImage;
        private RibbonButtonStyle style;
        private Size minimumSize;
        private ContextMenuStrip dropDown;

        public RibbonItemCollection DropDownItems { get; } = new RibbonItemCollection();

        public RibbonArrowDirection DropDownArrowDirection { get; set; }

        /// <summary>Kept; the shown button grows to fit its text and image.</summary>
        public Size MaximumSize { get; set; }

        public Size MinimumSize
        {
            get { return minimumSize; }
            set { minimumSize = value; Apply(); }
        }

        public RibbonButtonStyle Style
        {
            get { return style; }
            set { style = value; Apply(); }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; Apply(); }
        }

        public Image LargeImage
        {
            get { return largeImage; }
            set { largeImage = value; Apply(); }
        }

        public Image SmallImage
        {
            get { return smallImage; }
            set { smallImage = value; Apply(); }
        }

        /// <summary>Raised when an entry of DropDownItems is clicked; Item is that entry.</summary>
        public event RibbonItemEventHandler DropDownItemClicked;

        /// <summary>The image shown for the button's size mode (Large: the large image, otherwise the small one).</summary>
        internal virtual Image ShownImage => MaxSizeMode == RibbonElementSizeMode.Large ? largeImage ?? image : smallImage ?? image;

        internal override Image MenuImage => smallImage ?? image;

        internal override Control CreateShown()
        {
            var b = new ItemButton { AutoSize = true, Margin = new Padding(1) };
            WireClicks(b);
            return b;
        }

        internal override void Apply()
        {
            base.Apply();
            var b = Shown as CheckBox;
            if (b == null || b.IsDisposed) return;
            if (style == RibbonButtonStyle.DropDown) b.Text = Text + " \u25BE";
            b.Checked = Checked;
            b.BackColor = Checked ? Ribbon.CheckedColor : Color.Empty;
            b.Image = ShownImage;
            b.TextImageRelation = MaxSizeMode == RibbonElementSizeMode.Large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            b.TextAlign = TextAlignment == RibbonItemTextAlignment.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
            // A large button without a size of its own is as tall as the large buttons the Designer sizes.
            b.MinimumSize = minimumSize.IsEmpty && MaxSizeMode == RibbonElementSizeMode.Large ? new Size(40, 45) : minimumSize;
        }

        /// <summary>A click raises Click; a drop-down button then opens its DropDownItems under it.</summary>
        internal override void Clicked(MouseEventArgs e)
        {
            base.Clicked(e);
            if (style != RibbonButtonStyle.DropDown || Shown == null || Shown.IsDisposed) return;
            if (dropDown == null) dropDown = new ContextMenuStrip { ShowItemToolTips = true };
            dropDown.Items.Clear();
            foreach (RibbonItem item in DropDownItems)
            {
                RibbonItem clickedItem = item;
                dropDown.Items.Add(item.MakeMenuItem((s, a) => DropDownItemClicked?.Invoke(this, new RibbonItemEventArgs(clickedItem))));
            }
            dropDown.Show(Shown, new Point(0, Shown.Height));
        }

        /// <summary>A button that shows Checked as pressed, does not check itself and takes no keyboard focus.</summary>
        internal class ItemButton : CheckBox
        {
            public ItemButton()
            {
                Appearance = Appearance.Button;
                AutoCheck = false;
                SetStyle(ControlStyles.Selectable, false);
            }
        }
    }

    public class RibbonOrbMenuItem : RibbonButton { }

    public class RibbonOrbRecentItem : RibbonButton { }

    public class RibbonColorChooser : RibbonButton
    {
        private Color color;
        private Bitmap swatch;

        /// <summary>Setting another colour redraws the swatch and raises ColorChanged.</summary>
        public Color Color
        {
            get { return color; }
            set
            {
                if (color == value) return;
                color = value;
                Apply();
                ColorChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler ColorChanged;

        /// <summary>Height of the colour bar drawn at the bottom of the large image.</summary>
        public int ImageColorHeight { get; set; }

        /// <summary>Height of the colour bar drawn at the bottom of the small image.</summary>
        public int SmallImageColorHeight { get; set; }

        /// <summary>The button's image with a bar of the chosen colour over its bottom.</summary>
        internal override Image ShownImage
        {
            get
            {
                bool large = MaxSizeMode == RibbonElementSizeMode.Large;
                Image baseImage = base.ShownImage;
                int barHeight = large ? ImageColorHeight : SmallImageColorHeight;
                Size size = baseImage != null ? baseImage.Size : new Size(16, 16);
                var bitmap = new Bitmap(size.Width, size.Height);
                using (Graphics g = Graphics.FromImage(bitmap))
                using (var brush = new SolidBrush(color))
                {
                    if (baseImage != null) g.DrawImage(baseImage, 0, 0, size.Width, size.Height);
                    g.FillRectangle(brush, 0, size.Height - barHeight, size.Width, barHeight);
                }
                swatch?.Dispose();
                swatch = bitmap;
                return bitmap;
            }
        }
    }

    public class RibbonCheckBox : RibbonItem
    {
        /// <summary>Raised when Checked changes, by a click on the box or by the setter.</summary>
        public event EventHandler CheckBoxCheckChanged;

        internal override Control CreateShown()
        {
            var box = new CheckBox { AutoSize = true, Margin = new Padding(3, 4, 3, 0) };
            box.CheckedChanged += (s, e) => Checked = box.Checked;
            return box;
        }

        internal override void Apply()
        {
            base.Apply();
            if (Shown is CheckBox box && !box.IsDisposed) box.Checked = Checked;
        }

        internal override void OnCheckedChanged()
        {
            CheckBoxCheckChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RibbonTextBox : RibbonItem
    {
        private string textBoxText;
        private int textBoxWidth = 100;
        private Label caption;
        internal TextBox Box;

        /// <summary>The text in the box; a change (typed or set) raises TextBoxTextChanged.</summary>
        public string TextBoxText
        {
            get { return textBoxText; }
            set
            {
                if (textBoxText == value) return;
                textBoxText = value;
                Apply();
                TextBoxTextChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int TextBoxWidth
        {
            get { return textBoxWidth; }
            set { textBoxWidth = value; Apply(); }
        }

        public event EventHandler TextBoxTextChanged;

        /// <summary>A row of the item's text and the box; subclasses add their buttons to it.</summary>
        internal override Control CreateShown()
        {
            var row = new FlowLayoutPanel { WrapContents = false, AutoSize = true, Margin = new Padding(1) };
            caption = new Label { AutoSize = true, Margin = new Padding(3, 6, 0, 0) };
            Box = new TextBox();
            Box.TextChanged += (s, e) => TextBoxText = Box.Text;
            row.Controls.Add(caption);
            row.Controls.Add(Box);
            return row;
        }

        internal override void Apply()
        {
            base.Apply();
            if (Box == null || Box.IsDisposed) return;
            caption.Text = Text;
            caption.TextAlign = TextAlignment == RibbonItemTextAlignment.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
            if (Box.Text != (textBoxText ?? "")) Box.Text = textBoxText ?? "";
            Box.Width = textBoxWidth;
        }

        /// <summary>A small button of the row (drop-down arrow, up, down).</summary>
        internal static Button MakeRowButton(string text)
        {
            return new RowButton { Text = text, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Margin = new Padding(1, 1, 0, 0) };
        }

        /// <summary>A button that takes no keyboard focus, as the ribbon's own items.</summary>
        private class RowButton : Button
        {
            public RowButton()
            {
                SetStyle(ControlStyles.Selectable, false);
            }
        }
    }

    public class RibbonComboBox : RibbonTextBox
    {
        public delegate void RibbonItemEventHandler(object sender, RibbonItemEventArgs e);

        private bool allowTextEdit = true;
        private ContextMenuStrip dropDown;

        public RibbonItemCollection DropDownItems { get; } = new RibbonItemCollection();

        /// <summary>When false the box is read-only and the text only changes by choosing an entry.</summary>
        public bool AllowTextEdit
        {
            get { return allowTextEdit; }
            set { allowTextEdit = value; Apply(); }
        }

        /// <summary>Kept; the list grows to show all entries.</summary>
        public int DropDownMaxHeight { get; set; }

        /// <summary>Index in DropDownItems of the entry chosen last (-1: none).</summary>
        public int SelectedIndex { get; set; } = -1;

        /// <summary>Raised after an entry was chosen: SelectedIndex and TextBoxText already show it.</summary>
        public event RibbonItemEventHandler DropDownItemClicked;

        internal override Control CreateShown()
        {
            Control row = base.CreateShown();
            Button arrow = MakeRowButton("\u25BE");
            arrow.Click += (s, e) => OpenList();
            Box.Click += (s, e) => { if (!allowTextEdit) OpenList(); };
            row.Controls.Add(arrow);
            return row;
        }

        internal override void Apply()
        {
            base.Apply();
            if (Box != null && !Box.IsDisposed) Box.ReadOnly = !allowTextEdit;
        }

        private void OpenList()
        {
            if (dropDown == null) dropDown = new ContextMenuStrip { ShowItemToolTips = true };
            dropDown.Items.Clear();
            foreach (RibbonItem item in DropDownItems)
            {
                RibbonItem chosen = item;
                dropDown.Items.Add(item.MakeMenuItem((s, a) =>
                {
                    SelectedIndex = DropDownItems.IndexOf(chosen);
                    TextBoxText = chosen.Text;
                    DropDownItemClicked?.Invoke(this, new RibbonItemEventArgs(chosen));
                }));
            }
            dropDown.Show(Box, new Point(0, Box.Height));
        }
    }

    public class RibbonUpDown : RibbonTextBox
    {
        /// <summary>Raised by a click on the up button, with the point in the ribbon's coordinates.</summary>
        public event MouseEventHandler UpButtonClicked;

        public event MouseEventHandler DownButtonClicked;

        internal override Control CreateShown()
        {
            Control row = base.CreateShown();
            Button up = MakeRowButton("\u25B2"), down = MakeRowButton("\u25BC");
            up.MouseUp += (s, e) => { if (e.Button == MouseButtons.Left) UpButtonClicked?.Invoke(this, Owner.MouseArgs(up, e.Location)); };
            down.MouseUp += (s, e) => { if (e.Button == MouseButtons.Left) DownButtonClicked?.Invoke(this, Owner.MouseArgs(down, e.Location)); };
            row.Controls.Add(up);
            row.Controls.Add(down);
            return row;
        }
    }

    public class RibbonItemGroup : RibbonItem
    {
        private bool drawBackground = true;

        public RibbonItemCollection Items { get; } = new RibbonItemCollection();

        /// <summary>A group with a background is framed.</summary>
        public bool DrawBackground
        {
            get { return drawBackground; }
            set { drawBackground = value; Apply(); }
        }

        internal override Control CreateShown()
        {
            return MakeFlow(Owner, Items, FlowDirection.LeftToRight);
        }

        internal override void Apply()
        {
            base.Apply();
            if (Shown is FlowLayoutPanel flow && !flow.IsDisposed) flow.BorderStyle = drawBackground ? BorderStyle.FixedSingle : BorderStyle.None;
        }
    }

    public class RibbonButtonList : RibbonItem
    {
        public RibbonButtonCollection Buttons { get; } = new RibbonButtonCollection();

        public RibbonElementSizeMode ButtonsSizeMode { get; set; }

        /// <summary>True lists the buttons top to bottom, false left to right.</summary>
        public bool FlowToBottom { get; set; }

        public Size ItemsSizeInDropwDownMode { get; set; }

        public int ItemsWideInLargeMode { get; set; }

        public int ItemsWideInMediumMode { get; set; }

        internal override Control CreateShown()
        {
            return MakeFlow(Owner, Buttons, FlowToBottom ? FlowDirection.TopDown : FlowDirection.LeftToRight);
        }
    }

    public class RibbonQuickAccessToolbar : RibbonItem
    {
        public RibbonItemCollection Items { get; } = new RibbonItemCollection();

        internal override Control CreateShown()
        {
            return MakeFlow(Owner, Items, FlowDirection.LeftToRight);
        }
    }

    /// <summary>The orb's menu: MenuItems, then (after a separator) RecentItems, built anew each time it opens.</summary>
    public class RibbonOrbDropDown : ContextMenuStrip
    {
        public RibbonItemCollection MenuItems { get; } = new RibbonItemCollection();

        public RibbonItemCollection RecentItems { get; } = new RibbonItemCollection();

        public int BorderRoundness { get; set; }

        public int ContentButtonsMinWidth { get; set; }

        public int ContentRecentItemsMinWidth { get; set; }

        internal void Open(Ribbon owner, Control orb)
        {
            ShowItemToolTips = true;
            Items.Clear();
            foreach (RibbonItem item in MenuItems)
            {
                RibbonItem clicked = item;
                Items.Add(item.MakeMenuItem((s, e) => clicked.ClickedInList(owner)));
            }
            if (RecentItems.Count > 0) Items.Add(new ToolStripSeparator());
            foreach (RibbonItem item in RecentItems)
            {
                RibbonItem clicked = item;
                Items.Add(item.MakeMenuItem((s, e) => clicked.ClickedInList(owner)));
            }
            Show(orb, new Point(0, orb.Height));
        }
    }
}
