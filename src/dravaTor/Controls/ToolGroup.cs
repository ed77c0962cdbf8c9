/*
 * Holds a tool group's caption, its selection and collapse flags, and the container panel that
 * ToolBox assigns when it builds the group. ToolBox reads and writes these flags as groups are
 * clicked, and GroupConverter and ToolGroupSelector handle the type at design time.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace dravaTor.Controls
{
    public class ToolGroup : StringConverter
    {

        #region Public Properties

        private string _caption;

        public string Caption
        {
            get
            {
                string value = _caption;
                return value;
            }
            set
            {
                _caption = value;
            }
        }

        private bool _selected;

        [Browsable(false)]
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
        private bool _collapsed;

        public bool Collapsed
        {
            get
            {
                bool value = _collapsed;
                return value;
            }
            set
            {
                _collapsed = value;
            }
        }

        private Panel _containerPanel;

        [Browsable(false)]
        public Panel ContainerPanel
        {
            get
            {
                Panel value = _containerPanel;
                return value;
            }
            // The protected internal setter lets ToolBox, in the same assembly, attach the panel
            // built in AddGroup.
            protected internal set
            {
                _containerPanel = value;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// A group made with this constructor starts collapsed, and it is the one GroupConverter's
        /// descriptor recreates.
        /// </summary>
        public ToolGroup()
        {
            Caption = "";
            Selected = false;
            Collapsed = true;
        }

        public ToolGroup(string caption, bool collapsed)
        {
            Caption = caption;
            Selected = false;
            Collapsed = collapsed;
        }

        /// <summary>
        /// Copies only the caption and collapsed state; the copy starts unselected and has no
        /// container panel.
        /// </summary>
        public ToolGroup(ToolGroup Group)
        {
            Caption = Group.Caption;
            Selected = false;
            Collapsed = Group.Collapsed;
        }
        #endregion

        /// <summary>
        /// Reports that standard values are supported.
        /// </summary>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            bool value = true;
            return value;
        }
    }
}
