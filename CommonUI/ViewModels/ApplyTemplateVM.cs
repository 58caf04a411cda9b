using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using BusinessModels;
using Common;
using CommonUI.Models;
using CommonUI.Templates;
using DmsProtocol_V1;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// Behind ApplyTemplateDlg: lists the stored templates of the objects' kind (data type of the
    /// first object, device type of the open project) and applies the chosen one. Each object is
    /// copied, the template loaded into the copy (location and name stay the object's), and the
    /// copy sent as a CSetValueObjectCmd, as pasting channel settings does; the commands form one
    /// transaction (one undo step), closed through the config model.
    /// </summary>
    public class ApplyTemplateVM : ViewModelBase
    {
        private readonly List<IChannel> _targets;
        private readonly ConfigModel _configModel;
        private readonly TemplateManager _templateManager;
        private CC1Template _selectedTemplate;
        private ICommand _applyCommand;

        public event Action<bool> CloseRequested;

        public ApplyTemplateVM(List<IChannel> targets, ConfigModel configModel)
        {
            _targets = targets ?? new List<IChannel>();
            _configModel = configModel;
            EDeviceTypes deviceType = BusinessManager.Manager.KrnlManager.CurrentDeviceType;
            _templateManager = new TemplateManager();
            _templateManager.Initialize();
            if (_targets.Any())
            {
                TemplateIdentifier = new TemplateIdentifier(_targets[0].DataType, deviceType);
                Templates = _templateManager.GetTemplatesByIdentifier(TemplateIdentifier).OrderBy(t => t.Name).ToList();
            }
            else
            {
                Templates = new List<CC1Template>();
            }
        }

        public TemplateIdentifier TemplateIdentifier { get; }

        public List<CC1Template> Templates { get; }

        public CC1Template SelectedTemplate
        {
            get => _selectedTemplate;
            set
            {
                _selectedTemplate = value;
                RaisePropertyChanged(nameof(SelectedTemplate));
            }
        }

        public ICommand ApplyCommand => _applyCommand ??= new RelayCommand(param => Apply(), param => SelectedTemplate != null);

        private void Apply()
        {
            var transaction = BusinessManager.Manager.KrnlManager.GetNewTransaction();
            foreach (IChannel target in _targets)
            {
                var updated = (IChannel)Activator.CreateInstance(target.GetType(), target);
                SelectedTemplate.ApplyTemplate((IRRoomRObj)updated);
                BusinessManager.Manager.SendCommand(new CSetValueObjectCmd
                {
                    ObjectData = updated,
                    LocationID = new CLocationID(target.LocationID),
                    RoomLocationID = new CLocationID(target.RoomLocationID),
                    PropertyID = (uint)updated.DataType
                });
            }
            _configModel?.SendBulkOpTransactionStopCommand(transaction);
            CloseRequested?.Invoke(true);
        }

        protected override void Dispose(bool disposing)
        {
            _templateManager.Dispose();
            base.Dispose(disposing);
        }
    }
}
