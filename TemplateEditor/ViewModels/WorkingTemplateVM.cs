/*
 * Holds an editable copy of one saved template next to the original and compares the two to report
 * unsaved changes. Assigning EditTemplate opens a fresh project in the shared BusinessManager for
 * the template's device type and moves the copy's settings onto a live kernel room object. It also
 * subscribes to the copy's change events so IsDirty is re-raised. ApplyChanges writes the copy
 * back into the original, CancelChanged replaces the copy with a new one and drops the cached
 * view, and disposing closes the open project.
 */
using BusinessModels;
using BusinessModels.Helpers;
using CommonUI;
using static CommonUI.Enumerations;
using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.ViewModels;
using Common;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using ViewModelSupport;

namespace TemplateEditor.ViewModels
{
    public class WorkingTemplateVM : ViewModelBase
    {
        /// <summary>
        /// The library's template object. It changes only in ApplyChanges and is what IsDirty
        /// compares against.
        /// </summary>
        private readonly CC1Template _InitialTemplate;
        private BusinessManager _BusinessManager = BusinessManager.Manager;
        private KernelManager _KernelMgr;
        private ConfigModel _Config;
        private CC1Template _EditTemplate;
        /// <summary>
        /// Cached view for TemplateView; cleared by ResetViewChannel.
        /// </summary>
        private System.Windows.Controls.UserControl _ViewTemplate;

        public WorkingTemplateVM(CC1Template template)
        {
            _InitialTemplate = template;
            TemplateIdentifier = new TemplateIdentifier(_InitialTemplate.TemplateType, (EDeviceTypes)_InitialTemplate.DeviceTypes);
            // Assigning through the property runs Initialize, so the copy is bound to a kernel
            // object before its orphan location is set.
            EditTemplate = new CC1Template(_InitialTemplate);
            OrphanHelper.SetTemplateOrphanLocationID(EditTemplate.BaseObject);
        }

        protected override void Dispose(bool disposing)
        {
            // Closes the project opened by GetConfig and unhooks the change handlers from the
            // current copy and its base object.
            _BusinessManager.CloseProject();

            EditTemplate.PropertyChanged -= EditTemplate_PropertyChanged;
            EditTemplate.BaseObject.PropertyChanged -= BaseObject_PropertyChanged;

            base.Dispose(disposing);
        }

        #region Binding Properties

        private void EditTemplate_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any change on the copy or on its base object is forwarded as a change of IsDirty.
            RaisePropertyChanged("IsDirty");
        }

        private void BaseObject_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaisePropertyChanged("IsDirty");
        }

        public CC1Template EditTemplate
        {
            get { return _EditTemplate; }
            set
            {
                // Handlers come off the old copy first. The new ones are attached only after
                // Initialize, because Initialize replaces BaseObject and the handler must sit on
                // the final object.
                if (_EditTemplate != null)
                {
                    _EditTemplate.PropertyChanged -= EditTemplate_PropertyChanged;
                    _EditTemplate.BaseObject.PropertyChanged -= BaseObject_PropertyChanged;
                }

                _EditTemplate = value;
                Initialize();

                _EditTemplate.PropertyChanged += EditTemplate_PropertyChanged;
                _EditTemplate.BaseObject.PropertyChanged += BaseObject_PropertyChanged;
            }
        }

        public bool IsDirty
        {
            get
            {
                // Compares a fresh copy against the original, with its orphan location reset as on
                // open and apply; any difference CC1Template.Equals detects counts as dirty.
                CC1Template template = new CC1Template(EditTemplate);
                OrphanHelper.SetTemplateOrphanLocationID(template.BaseObject);

                return _InitialTemplate.Equals(template) == false;
            }
        }

        public string TemplateName { get { return EditTemplate.Name; } set { EditTemplate.Name = value; } }

        public string InitialTemplateName
        {
            get
            {
                return _InitialTemplate.Name;
            }
        }

        public TemplateIdentifier TemplateIdentifier { get; }
        public string Description { get { return EditTemplate.Description; } set { EditTemplate.Description = value; } }

        public System.Windows.UIElement TemplateView
        {
            get
            {
                if (_ViewTemplate == null)
                {
                    // Built once on first read from the current copy and reused until
                    // ResetViewChannel clears it.
                    _ViewTemplate = GetTemplateView(EditTemplate);
                }
                return _ViewTemplate;
            }
        }
        #endregion

        #region Binding Commands

        public void ApplyChanges()
        {
            //Reset the OrphanLocationID when saving the template, because the location tree may have changed
            OrphanHelper.SetTemplateOrphanLocationID(EditTemplate.BaseObject);

            // Copies the edited values into the library's template object; saving the library is
            // left to the caller.
            _InitialTemplate.SetValues(EditTemplate);
        }

        public void CancelChanged()
        {
            if (EditTemplate != null)
            {
                EditTemplate.PropertyChanged -= EditTemplate_PropertyChanged;
            }

            // A new copy made from the original replaces the edited one, which re-runs Initialize
            // and opens a new project. The view cache is then dropped so the next read shows the
            // restored values.
            EditTemplate = new CC1Template(_InitialTemplate);
            EditTemplate.PropertyChanged += EditTemplate_PropertyChanged;
            ResetViewChannel();
        }
        #endregion

        #region Private Methods
        private void ResetViewChannel()
        {
            _ViewTemplate = null;

            RaisePropertyChanged("TemplateView");
        }

        private CommonUI.Models.ConfigModel GetConfig(EDeviceTypes deviceTypes)
        {
            // Any open project is closed first. The first matching flag wins, in this order:
            // BMP200, Huddle, Versa, Zalviro, BA360Dante. A template with none of these flags
            // throws.
            _BusinessManager.CloseProject();

            EDeviceTypes foundDevice;
            // Flags Huddle|Kanab pick Huddle, since Huddle is tested before Kanab.
            if (deviceTypes.HasFlag(EDeviceTypes.Timp)) { foundDevice = EDeviceTypes.Timp; }
            else if (deviceTypes.HasFlag(EDeviceTypes.Huddle)) { foundDevice = EDeviceTypes.Huddle; }
            else if (deviceTypes.HasFlag(EDeviceTypes.Kanab)) { foundDevice = EDeviceTypes.Kanab; }
            else if (deviceTypes.HasFlag(EDeviceTypes.Zalviro)) { foundDevice = EDeviceTypes.Zalviro; }
            else if (deviceTypes.HasFlag(EDeviceTypes.BMA360Dante)) { foundDevice = EDeviceTypes.BMA360Dante; }
            else { throw new Exception("DeviceType unknown"); }

            // A new project for the chosen device type supplies a kernel and its first config.
            // Both are stored, and Initialize and GetTemplateView read them.
            _BusinessManager.CreateNewProject(foundDevice, new CVersion() { Major = 1 }, String.Empty);
            _KernelMgr = _BusinessManager.KrnlManager;
            _Config = new ConfigModel(_KernelMgr.GetAllConfig().First());
            return _Config;
        }

        private void Initialize()
        {
            ConfigModel config = GetConfig((EDeviceTypes)EditTemplate.DeviceTypes);

            // For every type except 1070u, an orphan asset of the template's type is allocated in
            // the config's room before the room object is read.
            if (EditTemplate.Type != 1070u)
            {
                CAllocateAssetCmd cmd = new CAllocateAssetCmd()
                {
                    IsOrphan = true,
                    Type = EditTemplate.Type,
                    RoomLocationID = config.Config.RoomLocationID,
                    Name = string.Empty,
                };

                _BusinessManager.SendCommand(cmd);
            }

            CKernel kernel = _KernelMgr.GetKernel();

            CLocationID templateRoomLocationID = GetTemplateRoomLocationID(config, EditTemplate);

            // The copy's settings are saved to XML before BaseObject is replaced, then loaded into
            // the kernel's room object at the template location with private settings kept. In the
            // reverse order, only the kernel object's own values would remain.
            XElement editTemplateXml = new XElement("TemplateObject");
            EditTemplate.BaseObject.ToXml(ref editTemplateXml);
            EditTemplate.BaseObject = (IChannel)kernel.GetRoomObject(templateRoomLocationID);

            XElement editCopyXml = editTemplateXml.Elements().First();
            ((CBaseObject)EditTemplate.BaseObject).FromXml(editCopyXml, keepPrivateSettings: true);
        }

        private CLocationID GetTemplateRoomLocationID(ConfigModel config, CC1Template template)
        {
            // Copies the room location and appends one node for the template type with object ID
            // 0, so a two-node room path becomes three nodes ending in (Type, 0).
            CLocationID templateRoomLocationID = new CLocationID(config.RoomLocationID);
            templateRoomLocationID.IDNode = templateRoomLocationID.IDNode.Append(new CIDNode()
            {
                Type = template.Type,
                ObjectID = 0
            }).ToArray();

            return templateRoomLocationID;
        }

        private System.Windows.Controls.UserControl GetTemplateView(CC1Template template)
        {
            // Only channel base objects get a view; otherwise null is returned.
            if (template.BaseObject is IChannel channel)
            {
                // The control and view model types are looked up from the template type. A channel
                // view model is given the single channel, the config from GetConfig and the
                // template editor context, and any other view model is set as the data context
                // unchanged.
                System.Windows.Controls.UserControl ucResult = (System.Windows.Controls.UserControl?)Activator.CreateInstance(PropertyHelpers.DataTypeToUCType((DmsProtocol_V1.Constants.EDataType)template.Type)) ?? throw new NullReferenceException();
                object vmResult = Activator.CreateInstance(PropertyHelpers.DataTypeToVMType((DmsProtocol_V1.Constants.EDataType)template.Type)) ?? throw new NullReferenceException();

                if (vmResult is ChannelBaseVM channelVM)
                {
                    ucResult.DataContext = channelVM ?? throw new NullReferenceException();
                    channelVM.SetDataModelObjects(new List<IChannel> { channel }, _Config, EUseContext.TemplateEditor, ChannelBaseModel.EChannelType.Template);
                }
                else
                {
                    ucResult.DataContext = vmResult;
                }

                return ucResult;
            }
            return null;
        }

        #endregion

        #region Overrides
        public override bool Equals(object obj)
        {
            WorkingTemplateVM template = obj as WorkingTemplateVM;

            // Two working copies are equal when their identifiers match and their current names
            // match ignoring case.
            return template != null &&
                TemplateIdentifier.Equals(template.TemplateIdentifier) &&
                TemplateName.Equals(template.TemplateName, StringComparison.OrdinalIgnoreCase);
        }

        public override int GetHashCode()
        {
            return TemplateIdentifier.GetHashCode() + TemplateName.GetHashCode();
        }
        #endregion
    }
}
