/*
 * Supports design-time code generation for a ToolGroup value, and is the converter attached to
 * ToolItem.Group. It offers no list of standard values and accepts ToolGroup as a conversion
 * target. When the designer asks for an InstanceDescriptor for a ToolGroup, it describes a call to
 * the parameterless constructor with no arguments, so the generated code creates a default group
 * that carries none of the original group's property values. Every other request falls through to
 * the base TypeConverter.
 */
using System;
using System.ComponentModel;

namespace dravaTor.Controls
{
    public class GroupConverter : TypeConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            bool value = false;
            return value;
        }

        /// <summary>
        /// A ToolGroup destination is accepted here, and any other type is left to the base
        /// converter to decide.
        /// </summary>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            bool value;
            if ((destinationType == typeof(ToolGroup)))
            {
                value = true;
            }
            else
            {
                value = base.CanConvertTo(context, destinationType);
            }
            return value;
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            object val;
            // The InstanceDescriptor branch is taken only when both the target type and the
            // runtime type of value match.
            if (((destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor)) && (value is ToolGroup)))
            {
                ToolGroup g = (ToolGroup)value;
                System.Reflection.ConstructorInfo ci = typeof(ToolGroup).GetConstructor(new Type[0]);
                if (((ci != null)))
                {
                    // The empty argument array matches the empty parameter list looked up above,
                    // so the descriptor stands for new ToolGroup().
                    val = new System.ComponentModel.Design.Serialization.InstanceDescriptor(ci, new object[0]);
                }
                else
                {
                    // If no parameterless constructor were found, the base converter handles the
                    // request and the InstanceDescriptor shortcut is skipped.
                    val = base.ConvertTo(context, culture, value, destinationType);
                }
            }
            else
            {
                val = base.ConvertTo(context, culture, value, destinationType);
            }
            return val;
        }
    }
}
