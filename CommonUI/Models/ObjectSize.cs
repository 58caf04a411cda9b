using CommonUI.Helpers;
using System.Windows;
using static CommonUI.Enumerations;

namespace CommonUI.Models
{
    /// <summary>
    /// Sizes of the parts of a flow-view object (body, connectors left and right, content below
    /// the body), and which parts its object type has. The bound builders fill the sizes.
    /// </summary>
    public struct ObjectSize
    {
        /// <summary>Space kept free around every object (MarginBound).</summary>
        public static readonly Size Margin = new Size(10, 10);

        public ObjectSize(EFVObjectType objectType)
        {
            this = default;
            HasInputConnector = objectType.IsSupported(EVisualComponentType.InputConnector);
            HasOutputConnector = objectType.IsSupported(EVisualComponentType.OutputConnector);
            HasLeftContent = objectType.IsSupported(EVisualComponentType.LeftContent);
            HasRightContent = objectType.IsSupported(EVisualComponentType.RightContent);
            SupportGatingGroup = objectType.IsSupported(EVisualComponentType.GatingGroup);
            SupportMicReference = objectType.IsSupported(EVisualComponentType.MicReferenceTag);
        }

        public Size BodySize { get; set; }
        public Size LeftConnectorSize { get; set; }
        public Size RightConnectorSize { get; set; }
        public Size LeftContentSize { get; set; }
        public Size RightContentSize { get; set; }

        public bool HasInputConnector { get; private set; }
        public bool HasOutputConnector { get; private set; }
        public bool HasLeftContent { get; private set; }
        public bool HasRightContent { get; private set; }
        public bool SupportGatingGroup { get; private set; }
        public bool SupportMicReference { get; private set; }

        /// <summary>All sizes empty and no parts.</summary>
        public void Default()
        {
            this = default;
        }
    }
}
