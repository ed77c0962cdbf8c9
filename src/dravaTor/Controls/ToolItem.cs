/*
 * Describes one entry in the tool box: the group it belongs to, a display text and image, an
 * opaque Type object and a selection flag. ToolBox builds a labelled row for it inside its group's
 * container, reads Selected to paint and highlight that row, and passes the item itself as drag
 * data and as the SelectionChanged sender.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dravaTor.Controls
{
    public class ToolItem
    {
        #region Public Properties

        private ToolGroup _group;

        /// <summary>
        /// In the property grid the group is chosen from ToolGroupSelector's drop-down, and
        /// GroupConverter serializes it.
        /// </summary>
        [Editor(typeof(ToolGroupSelector), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [TypeConverter(typeof(GroupConverter))]
        public ToolGroup Group
        {
            get
            {
                ToolGroup value = _group;
                return value;
            }
            set
            {
                _group = value;
            }
        }

        private Image _image;

        public Image Image
        {
            get
            {
                Image value = _image;
                return value;
            }
            set
            {
                _image = value;
            }
        }

        private string _text;

        public string Text
        {
            get
            {
                string value = _text;
                return value;
            }
            set
            {
                _text = value;
            }
        }

        /// <summary>
        /// Stored for whoever receives the item, for example through a drag, and not read by
        /// ToolBox.
        /// </summary>
        private object _type;

        public object Type
        {
            get
            {
                object value = _type;
                return value;
            }
            set
            {
                _type = value;
            }
        }

        private bool _selected;

        public bool Selected
        {
            get
            {
                bool value = _selected;
                return value;
            }
            set
            {
                _selected = value;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Leaves every field at its default, so the item has no group and gets no row in ToolBox.
        /// </summary>
        public ToolItem()
        {

        }

        public ToolItem(ToolGroup group)
        {
            Group = group;
            Type = null;
        }

        public ToolItem(ToolGroup group, string text, Image image, object itemType)
        {
            Group = group;
            Image = image;
            Text = text;
            Type = itemType;
        }

        /// <summary>
        /// Leaves Image and Type null, so ToolBox shows the row without an icon.
        /// </summary>
        public ToolItem(ToolGroup group, string text)
        {
            Group = group;
            Text = text;
        }

        #endregion




    }
}
