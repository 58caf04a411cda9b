/*
 * Template selectors for command and macro items, with the templates assigned from XAML.
 * CmdDataTemplateSelector first finds a value type: the ValueType of an ISetPropertyValue, that of
 * a multi-select item's selected value, or else the item's own type. It then picks the enum, float
 * or integer template, and every other type gets the string-list template. The other two selectors
 * return one fixed template whatever the item is.
 */
using MacroCommand.CommandComponents;
using MacroCommand.Interfaces;
using System;
using System.Windows;
using System.Windows.Controls;

namespace MacroCommand.TemplateSelector
{
    public class CmdDataTemplateSelector : DataTemplateSelector
    {
        public CmdDataTemplateSelector()
        {
        }

        public DataTemplate DefaultDataTemplate
        {
            get;set;
        }
        public DataTemplate ByteDataTemplate
        {
            get; set;
        }
        public DataTemplate BooleanDataTemplate
        {
            get; set;
        }
        public DataTemplate EnumDataTemplate
        {
            get; set;
        }
        public DataTemplate StringListDataTemplate
        {
            get; set;
        }
        public DataTemplate IntegerDataTemplate
        {
            get; set;
        }
        public DataTemplate FloatDataTemplate
        {
            get; set;
        }
        public DataTemplate MessageDataTemplate
        {
            get; set;
        }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            Type valueType = null;
            if (item is ISetPropertyValue setPropertyValue)
            {
                valueType = setPropertyValue.ValueType;
            }
            else if (item is CmdMultiSelectData multiData)
            {
                if (multiData.SelectedValue is ISetPropertyValue data)
                {
                    valueType = data.ValueType;
                }
                else
                {
                    // A multi-select item whose selected value does not implement
                    // ISetPropertyValue is classified by the item's own type.
                    valueType = item.GetType();
                }
            }
            else
            {
                valueType = item?.GetType();
            }

            // Because && binds tighter than ||, this reads as (non-null and enum) or
            // EnumerationValueLeaf. A null type skips every branch and gets the string-list
            // template, as does bool or string; byte reaches the integer template.
            if (valueType != null && valueType.IsEnum || valueType == typeof(EnumerationValueLeaf))
            {
                return this.EnumDataTemplate;
            }
            else if (valueType == typeof(double) || valueType == typeof(float) || valueType == typeof(decimal))
            {
                return this.FloatDataTemplate;
            }
            else if (valueType == typeof(uint) || valueType == typeof(int) || valueType == typeof(ushort) || valueType == typeof(short)
                || valueType == typeof(byte) || valueType == typeof(sbyte))
            {
                return this.IntegerDataTemplate;
            }
            else
            {
                return this.StringListDataTemplate;
            }
        }
    }

    public class EditModeTemplateSelector : DataTemplateSelector
    {
        public EditModeTemplateSelector()
        {
        }

        public DataTemplate CmdDisplayTemplate
        {
            get;
            set;
        }
        public DataTemplate CmdEditorTemplate
        {
            get; set;
        }

        /// <summary>
        /// Returns CmdDisplayTemplate for every item, whatever its type.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            return this.CmdDisplayTemplate;
        }
    }

    public class MacroTemplateSelector : DataTemplateSelector
    {
        public MacroTemplateSelector()
        {
        }
        public DataTemplate DefaultnDataTemplate
        {
            get;
            set;
        }
        public DataTemplate MacroEditorTemplate
        {
            get;
            set;
        }
        /// <summary>
        /// Returns DefaultnDataTemplate for every item, whatever its type.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            return this.DefaultnDataTemplate;
        }
    }
}
