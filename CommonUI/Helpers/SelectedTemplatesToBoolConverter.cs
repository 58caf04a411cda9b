/*
 * Turns the first bound value, a sequence of SelectableTemplateItemWrapper, into a three-state
 * value: true when every item is selected, null when only some are, and false otherwise.
 * ConvertBack throws, so only one-way bindings work.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace CommonUI.Helpers
{
    public class SelectedTemplatesToBoolConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (values[0] is System.Collections.Generic.IEnumerable<SelectableTemplateItemWrapper> items)
            {
                int trueCount = items.Where(item => item.IsSelected).Count();
                // The non-empty check keeps an empty list at false, since zero selected would
                // otherwise equal zero items. With 3 items and 2 selected, the result is null.
                if (trueCount.Equals(items.Count())
                    && items.Count() > 0)
                {
                    return true;
                }

                if (trueCount > 0)
                {
                    return null;
                }
            }

            return false;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
