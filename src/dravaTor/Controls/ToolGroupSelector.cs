/*
 * Property-grid drop-down editor for ToolItem.Group. It lists the groups in the static
 * ToolBox.Groups() collection and returns the one that is selected when the drop-down closes.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace dravaTor.Controls
{
    public class ToolGroupSelector :	UITypeEditor
    {

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            UITypeEditorEditStyle value = UITypeEditorEditStyle.DropDown;
            return value;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // The editor service comes from the design-time host, and the drop-down is shown
            // through it.
            var svc = (System.Windows.Forms.Design.IWindowsFormsEditorService)provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService));
            ListBox _lb = new ListBox();
            // Each row shows the group's caption.
            _lb.DisplayMember = "Caption";

            foreach (ToolGroup tg in ToolBox.Groups())
            {
                _lb.Items.Add(tg);
            }

            if (value != null)
            {
                // Preselects the current group so it appears highlighted when the list opens.
                _lb.SelectedItem = value;
            }

            // DropDownControl blocks until the drop-down closes, so the selection read next is the
            // user's choice, or null if nothing is selected.
            svc.DropDownControl(_lb);

            value = (ToolGroup)_lb.SelectedItem;
            svc.CloseDropDown();

            object value_ = value;
            return value_;
        }

    }
}
