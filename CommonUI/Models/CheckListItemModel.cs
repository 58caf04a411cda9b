/*
 * Models one node of a checklist tree for the UI. A node is first built from an XML config
 * element, which fixes its tags, stage, supported device type and a placeholder data object; the
 * tree is linked through Parent and AddChild, and SetDataModelObject later swaps in live data
 * objects, matching children by ItemID. Reading ItemState maps the data object's state byte to
 * true, false or null, and writing it sends a set-value command through the shared business
 * manager instead of changing the data locally. Each node owns an AuditIndicatorModel, and
 * RaiseAllUIUpdates refreshes those indicators down the subtree.
 */
using MacroCommand.CommandComponents;
using BusinessModels.Interfaces;

using Common.Helpers;

using DmsProtocol_V1;

using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

using ViewModelSupport;
using Common;

namespace CommonUI.Models
{
    public class CheckListItemModel : SimpleViewModelBase
    {
        #region Attributes

        /// <summary>
        /// Stage parsed from this node's XML; it is only used while the node has no parent.
        /// </summary>
        uint stage;

        #endregion Attributes

        #region Public Properties

        public IList<CheckListItemModel> Children { get; } = new List<CheckListItemModel>();

        // By default this item supports both device types.
        public EDeviceTypes SupportedDeviceType { get; private set; } = EDeviceTypes.All;

        public CheckListItemModel(CheckListModel checkListModel)
        {
            // CheckListModel must be set before the indicator is created, because
            // AuditIndicatorModel's constructor reads it from this item.
            this.CheckListModel = checkListModel;
            this.AuditIndicatorModel = new AuditIndicatorModel(this);
            // The device type is read once here and never updated afterwards.
            this.CurrentDeviceType = BusinessModels.BusinessManager.Manager.KrnlManager.CurrentDeviceType;
        }

        internal AuditIndicatorModel AuditIndicatorModel { get; }

        internal CheckListModel CheckListModel { get; }

        internal ICommandConsumer CommandConsumer
        {
            get { return BusinessModels.BusinessManager.Manager; }
        }

        internal CCheckListItem DataModel { get; set; }

        public string Name
        {
            get { return DataModel.Name; }
        }

        public string ItemID
        {
            get { return DataModel.ItemID; }
        }

        public bool IsToggleable { get; private set; }

        public string DescriptionTag { get; private set; }

        public uint NavTag { get; private set; }

        public CheckListItemModel Parent { get; private set; }

        public uint Stage
        {
            get
            {
                // A child always reports its parent's stage, so the root's stage applies to the
                // whole subtree: a root with stage 3 makes a child whose own XML says 1 report 3.
                if (Parent != null)
                {
                    return Parent.Stage;
                }

                return stage;
            }
        }

        public bool? ItemState
        {
            get
            {
                // Without a data object the state reads as byte 0, which maps to false (New).
                return ItemStateByteToBoolean(DataModel == null ? (byte)0 : DataModel.ItemState);
            }
            set
            {
                // Only a real change is sent. The setter never writes DataModel, so the getter
                // keeps its old value until the data object itself changes.
                if (ItemState != value)
                {
                    SetItemStateValue(value);
                }
            }
        }

        public Enumerations.ECheckListItemState CheckListItemState
        {
            get
            {
                // Byte 1 maps to Done, 0 to New, and any other byte, such as 2 written for null,
                // to Ignore.
                var state = ItemState;
                if (state != null)
                {
                    if (state == true)
                    {
                        return Enumerations.ECheckListItemState.Done;
                    }

                    return Enumerations.ECheckListItemState.New;
                }

                return Enumerations.ECheckListItemState.Ignore;
            }
        }

        public Enumerations.EViewType ViewType
        {
            // NavTag from the XML is cast straight to EViewType with no range check.
            get { return (Enumerations.EViewType)NavTag; }
        }

        public EDeviceTypes CurrentDeviceType { get; }

        #endregion Public Properties

        #region Private Methods

        private void SetItemStateValue(bool? value)
        {
            // The command carries a new data object with only the ID and the state byte set here.
            CSetValueObjectCmd cmd = new CSetValueObjectCmd()
            {
                ObjectData = new CCheckListItem()
                {
                    ItemID = ItemID,
                    ItemState = BooleanToItemStateByte(value)
                },
                PropertyID = 1197u
            };

            CommandConsumer.SendCommand(cmd);
        }

        private bool? ItemStateByteToBoolean(byte state)
        {
            switch (state)
            {
                case 0:
                    return false;
                case 1:
                    return true;
                default:
                    return null;
            }
        }

        private byte BooleanToItemStateByte(bool? value)
        {
            // null maps to 2, true to 1 and false to 0; ItemStateByteToBoolean reverses 0 and 1
            // and reads 2 back as null.
            if (value == null)
            {
                return 2;
            }
            else if (value == true)
            {
                return 1;
            }

            return 0;
        }

        private bool CanToggle(string toggle)
        {
            // Only the exact text "0" disables toggling; any other value enables it.
            if (toggle == "0")
            {
                return false;
            }

            return true;
        }

        #endregion Private Methods

        #region Event Handling

        private void DataModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The data object's property name is passed through unchanged, so bindings react only
            // where that name matches a property of this model.
            RaisePropertyChanged(e.PropertyName);
        }

        #endregion Event Handling

        #region Internal Methods

        internal bool AddChild(CheckListItemModel childItem)
        {
            // No duplicate check, and the child's Parent is not set here; SetXmlObject(node,
            // parent) does that. The result is always true.
            Children.Add(childItem);
            return true;
        }

        internal void RaiseAllUIUpdates()
        {
            // Each node refreshes its own indicator and then recurses, so every descendant's badge
            // is re-read.
            this.AuditIndicatorModel.RaiseAllUIUpdates();

            foreach (CheckListItemModel model in Children)
            {
                model.RaiseAllUIUpdates();
            }
        }

        #endregion Internal Methods

        #region Public Methods

        public void SetDataModelObject(CCheckListItem dataModel)
        {
            // The old data object is detached first so only the current one forwards
            // PropertyChanged.
            DataModel.PropertyChanged -= DataModel_PropertyChanged;
            DataModel = dataModel;
            DataModel.PropertyChanged += DataModel_PropertyChanged;

            // Compare the children
            if (DataModel.CheckListItem?.Any() == true)
            {
                foreach (var item in DataModel.CheckListItem)
                {
                    // Children are matched by ItemID: data items with no matching child model are
                    // ignored, and child models with no matching data item keep their previous
                    // data object.
                    var models = Children.FirstOrDefault(x => x.ItemID == item.ItemID);
                    if (models != null)
                    {
                        models.SetDataModelObject(item);
                    }
                }
            }
        }

        /// <summary>
        /// Set the model to the values from the xml config file.
        /// </summary>
        public void SetXmlObject(XmlNode node)
        {
            // Ignore all the unknown nodes
            if (node != null)
            {
                // descriptionid, toggleallowed, navtag, name, id and state are required; a missing
                // one leaves a null attribute and throws on .Value. Numbers parse with the
                // invariant culture and throw on non-numeric or out-of-range text.
                DescriptionTag = node.Attributes["descriptionid"].Value;
                IsToggleable = CanToggle(node.Attributes["toggleallowed"].Value);
                NavTag = uint.Parse(node.Attributes["navtag"].Value, CultureInfo.InvariantCulture);
                // A missing stage attribute means stage 0.
                stage = uint.Parse(node.Attributes["stage"] == null ? "0" : node.Attributes["stage"].Value, CultureInfo.InvariantCulture);

                XmlAttribute productAttribute = node.Attributes["prod"];
                if (productAttribute != null)
                {
                    // Without a prod attribute the item keeps supporting all device types.
                    SupportedDeviceType = EnumDescription.ValueOf<EDeviceTypes>(productAttribute.Value);
                }

                // This placeholder holds the XML values until SetDataModelObject replaces it; a
                // state of "2" starts the item as Ignore.
                DataModel = new CCheckListItem()
                {
                    Name = node.Attributes["name"].Value,
                    ItemID = node.Attributes["id"].Value,
                    ItemState = byte.Parse(node.Attributes["state"].Value, CultureInfo.InvariantCulture),
                };
            }
        }

        /// <summary>
        /// Set the model to the values from the xml config file.
        /// </summary>
        public void SetXmlObject(XmlNode node, CheckListItemModel parent)
        {
            // Parent is set before parsing and stays set even when node is null.
            Parent = parent;
            SetXmlObject(node);
        }

        public override string ToString()
        {
            // A null state concatenates as an empty string; children follow one per line,
            // recursively and without indentation, for example "Name = A State = True\nName = B
            // State = ".
            string outputString = "Name = " + Name + " State = " + ItemState;

            foreach (CheckListItemModel child in Children)
            {
                outputString += "\n" + child.ToString();
            }

            return outputString;
        }

        #endregion Public Methods

        #region Dispose

        /// <summary> Clean up any resources being used. </summary>
        /// <param name="disposing"> true if managed resources should be disposed; otherwise, false. </param>
        protected override void Dispose(bool disposing)
        {
            // Detaches from the current data object so its event no longer references this model.
            DataModel.PropertyChanged -= DataModel_PropertyChanged;
            base.Dispose(disposing);
        }

        #endregion Dispose
    }
}
