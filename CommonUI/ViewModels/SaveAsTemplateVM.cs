using System;
using System.Windows;
using System.Windows.Input;
using BusinessModels;
using Common;
using CommonUI.Helpers;
using CommonUI.Properties;
using CommonUI.Templates;
using DmsProtocol_V1;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// Behind SaveAsTemplateDlg: stores the object's settings in the template library under the
    /// name and description given, for its data type and the open project's device type. A name
    /// already used for that kind is replaced only after the user agrees.
    /// </summary>
    public class SaveAsTemplateVM : ViewModelBase
    {
        private readonly IChannel _source;
        private readonly TemplateIdentifier _tid;
        private string _templateName = string.Empty;
        private string _description = string.Empty;
        private ICommand _saveCommand;

        public event Action<bool> CloseRequested;

        public SaveAsTemplateVM(IChannel source)
        {
            _source = source;
            _tid = new TemplateIdentifier(source.DataType, BusinessManager.Manager.KrnlManager.CurrentDeviceType);
        }

        public string TemplateName
        {
            get => _templateName;
            set
            {
                _templateName = value;
                RaisePropertyChanged(nameof(TemplateName));
            }
        }

        public string Description
        {
            get => _description;
            set
            {
                _description = value;
                RaisePropertyChanged(nameof(Description));
            }
        }

        public ICommand SaveCommand => _saveCommand ??= new RelayCommand(param => Save(), param => !string.IsNullOrWhiteSpace(TemplateName));

        private void Save()
        {
            using (TemplateManager templateManager = new TemplateManager())
            {
                templateManager.Initialize();
                if (templateManager.GetTemplate(_tid, TemplateName) != null
                    && C1MessageBox.Show(Resources.OverwriteTemplateMessage, Resources.SaveAsTemplate, MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                {
                    return;
                }
                // Dispose saves the library.
                templateManager.AddTemplate(_source, _tid, TemplateName.Trim(), Description);
            }
            CloseRequested?.Invoke(true);
        }
    }
}
