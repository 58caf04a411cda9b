/*
 * Pairs a GPIO pin with one target, either a configuration or a divider, and wraps the pin's high
 * and low commands in MacroCommandModel editors. The two constructors differ only in which target
 * they set, and the other target stays null. The configured flags report whether each wrapped
 * command currently has Valid status.
 */
using System;
using DmsProtocol_V1;
using ViewModelSupport;

namespace CommonUI.Models;

public class GPIOCmdModel : SimpleViewModelBase
{
    public event EventHandler CommandChangedEvent;

    public GPIOCmdModel(GPIOPinModel model, CConfig config)
    {
        this.Model = model;
        this.Config = config;
        this.HighCommand = new MacroCommandModel(model.GPIOPin.HighCommand);
        this.LowCommand = new MacroCommandModel(model.GPIOPin.LowCommand);
    }

    public GPIOCmdModel(GPIOPinModel model, CDivider divider)
    {
        this.Model = model;
        this.Divider = divider;
        this.HighCommand = new MacroCommandModel(model.GPIOPin.HighCommand);
        this.LowCommand = new MacroCommandModel(model.GPIOPin.LowCommand);
    }

    internal GPIOPinModel Model { get; }
    internal CConfig Config { get; }
    internal MacroCommandModel HighCommand { get; }
    internal MacroCommandModel LowCommand { get; }
    internal CDivider Divider { get; }

    /// <summary>
    /// The null-conditional makes a missing wrapper count as not configured, because null never
    /// equals Valid.
    /// </summary>
    internal bool IsHighConfigured => this.HighCommand?.CommandStatus == CmdEditorStatus.Valid;

    internal bool IsLowConfigured => this.LowCommand?.CommandStatus == CmdEditorStatus.Valid;
}
