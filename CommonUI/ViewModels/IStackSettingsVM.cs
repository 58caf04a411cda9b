/*
 * Disposable view provider that receives stack settings through SetDataModelObject.
 */
using System;
using System.Windows;

namespace CommonUI.ViewModels
{
    public interface IStackSettingsVM : IDisposable, CommonUI.Interfaces.IViewProvider
    {
        void SetDataModelObject(DmsProtocol_V1.IStackSettings stacksettings);
    }
}
