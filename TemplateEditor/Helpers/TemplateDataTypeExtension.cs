using Common;
using DmsProtocol_V1;
using System.Linq;

namespace TemplateEditor
{
    public static class TemplateDataTypeExtension
    {
        /// <summary>
        /// The group name the template library lists a data type under (the editor's heading of
        /// the selected template); the data type's name when no template kind has it.
        /// </summary>
        public static string TemplateDataTypeToGroupedUIString(this DmsProtocol_V1.Constants.EDataType dataType)
        {
            TemplateIdentifier tid = CTemplateLibrary.SupportedTypes.FirstOrDefault(t => t.DataType == dataType)
                ?? new TemplateIdentifier(dataType, EDeviceTypes.None);
            return CTemplateLibrary.GetTemplateGroupName(tid);
        }
    }
}
