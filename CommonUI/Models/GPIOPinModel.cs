/*
 * Exposes a device GPIO pin to the UI. Reads come straight from the underlying CGPIOPin, while
 * writes to name, pin state and pin type are not stored locally but are sent to the device as
 * set-value commands through the business manager. Change notifications from the pin are re-raised
 * under the same property name, so bindings refresh when the pin object itself changes. The
 * constructor also builds a GPIOCommandManagerModel for this pin and the active configuration, and
 * Dispose detaches from the pin's change event.
 */
using BusinessModels.Interfaces;
using static CommonUI.Enumerations;
using DmsProtocol_V1;
using System.ComponentModel;
using ViewModelSupport;
using BusinessModels;

namespace CommonUI.Models;
public class GPIOPinModel : ViewModelBase
{
    private string highCommandString;
    private string lowCommandString;
    private readonly bool isExpanderPin;

    public GPIOPinModel(CGPIOPin gPIOPin, ConfigModel configModel, bool isExpanderPin = false)
    {
        this.CommandConsumer = BusinessManager.Manager;
        this.GPIOPin = gPIOPin;
        this.ConfigModel = configModel;
        this.GPIOPin.PropertyChanged += this.GPIOPin_PropertyChanged;
        this.isExpanderPin = isExpanderPin;
        // Registers a callback under PinState that raises OnlinePinState, whose value is derived
        // from PinState.
        this.Register(nameof(this.PinState), () => this.RaisePropertyChanged(nameof(this.OnlinePinState)));
        // Created last because the manager reads GPIOPin and GPIOPinType from this instance while
        // it is being constructed.
        this.CommandManagerModel = new GPIOCommandManagerModel(this, configModel);
    }

    public ICommandConsumer CommandConsumer { get; private set; }
    public CGPIOPin GPIOPin { get; }

    public string Name
    {
        get
        {
            return this.GPIOPin.Name;
        }

        set
        {
            // The getter keeps returning the old name until GPIOPin.Name itself changes, because
            // this setter only sends a command.
            this.SetValue(CGPIOPin.NamePropertyID, value);
        }
    }

    public bool PinState
    {
        get
        {
            return this.ItemStateByteToBoolean(this.GPIOPin.PinState);
        }

        set
        {
            this.SetValue(CGPIOPin.PinStatePropertyID, this.BooleanToItemStateByte(value));
        }
    }

    public EGPIOPinType GPIOPinType
    {
        get
        {
            return (EGPIOPinType)this.GPIOPin.GPIOPinType;
        }

        set
        {
            this.SetValue(CGPIOPin.GPIOPinTypePropertyID, (ushort)value);
        }
    }

    /// <summary>
    /// ObjectIndex is zero-based, so index 0 is shown as pin 1.
    /// </summary>
    public uint PinNumber => this.GPIOPin.ObjectIndex + 1;

    private CCommand HighCommand
    {
        get
        {
            return this.GPIOPin.HighCommand;
        }

        set
        {
        }
    }

    private CCommand LowCommand
    {
        get
        {
            return this.GPIOPin.LowCommand;
        }

        set
        {
        }
    }

    public ConfigModel ConfigModel { get; }

    public string HighCommandString
    {
        get
        {
            return this.highCommandString;
        }

        set
        {
            if (this.highCommandString != value)
            {
                this.highCommandString = value;
            }
        }
    }

    public string LowCommandString
    {
        get
        {
            return this.lowCommandString;
        }

        set
        {
            if (this.lowCommandString != value)
            {
                this.lowCommandString = value;
            }
        }
    }

    public bool IsAllocated => false;  

    public bool IsConnected => BusinessManager.Manager.IsConnected();

    public EOnlinePinState OnlinePinState
    {
        get
        {
            // Expander pins set as powered logic outputs report the state directly, where true
            // means High; every other pin reports it inverted, where false means High.
            if (this.isExpanderPin && this.GPIOPinType == EGPIOPinType.PoweredLogicOutput)
            {
                return this.PinState == false ? EOnlinePinState.Low : EOnlinePinState.High;
            }

            return this.PinState == false ? EOnlinePinState.High : EOnlinePinState.Low;
        }
    }

    public GPIOCommandManagerModel CommandManagerModel { get; }

    /// <summary>
    /// Only byte 1 maps to true; 0 and every other value map to false.
    /// </summary>
    private bool ItemStateByteToBoolean(byte state)
    {
        switch (state)
        {
            case 1:
                return true;
            default:
                return false;
        }
    }

    private byte BooleanToItemStateByte(bool value)
    {
        return value ? (byte)1 : (byte)0;
    }

    private void GPIOPin_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        this.RaisePropertyChanged(e.PropertyName);
    }

    protected void SetValue(uint propertyID, object value)
    {
        // Builds a set-value command addressed by the pin's location ID and the given property ID,
        // then hands it to the command consumer.
        var cmd0 = CommandHelpers.PropertyToDeviceSetValueCommand(string.Empty, this.GPIOPin.LocationID, propertyID, value);
        this.CommandConsumer.SendCommand(cmd0);
    }

    protected override void Dispose(bool disposing)
    {
        this.GPIOPin.PropertyChanged -= this.GPIOPin_PropertyChanged;
        base.Dispose(disposing);
    }
}
