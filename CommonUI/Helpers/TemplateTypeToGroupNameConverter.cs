/*
 * One-way converter that turns a TemplateIdentifier into its group name through
 * CTemplateLibrary.GetTemplateGroupName; any other value gives null, and ConvertBack throws.
 */
using DmsProtocol_V1;
using System;
using System.Windows.Data;

namespace CommonUI.Helpers
{
    public class TemplateTypeToGroupNameConverter : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if(value is TemplateIdentifier templateIdentifier)
            {
                return CTemplateLibrary.GetTemplateGroupName(templateIdentifier);
            }
            return null;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
