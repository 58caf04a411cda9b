/*
 * Builds one GPIOCmdModel per configuration returned by the kernel manager for a given pin, plus
 * one per divider when the pin is a logic input, and picks the entry for the active configuration
 * as the reference. When the reference raises its command-changed event, its high and low command
 * XML is copied onto every other entry so that they stay in step. Any change event then re-raises
 * the two indeterminate flags, which are true while the entries hold more than one distinct XML
 * string. Dispose removes the handlers that Init attached.
 */
using System.Linq;
using BusinessModels;
using DmsProtocol_V1;
using static CommonUI.Enumerations;
using ViewModelSupport;

namespace CommonUI.Models;

public class GPIOCommandManagerModel : SimpleViewModelBase
{
    private GPIOCmdModel reference;

    public GPIOCommandManagerModel(GPIOPinModel gpioPinModel, ConfigModel activeConfig)
    {
        this.KernelManager = BusinessManager.Manager.KrnlManager;
        this.ConfigModel = activeConfig;
        this.GPIOPinModel = gpioPinModel;
        this.Init();
        // First throws if no entry matches, so the active config must be among those GetAllConfig
        // returns; divider entries have no Config and never match.
        this.Reference = this.Configurations.First(x => x.Config == activeConfig.Config);
    }

    private KernelManager KernelManager { get; }

    internal GPIOPinModel GPIOPinModel { get; }

    /// <summary>
    /// Groups entries by XML text. For example, strings A, A and B form two groups, so the flag is
    /// true.
    /// </summary>
    public bool IsReferenceHighIndeterminate => this.Configurations.GroupBy(x => x.HighCommand.XmlString).Count() > 1;

    public bool IsReferenceLowIndeterminate => this.Configurations.GroupBy(x => x.LowCommand.XmlString).Count() > 1;

    public GPIOCmdModel Reference
    {
        get
        {
            return this.reference;
        }

        set
        {
            if (this.reference != value)
            {
                this.reference = value;
                this.RaisePropertyChanged("Reference");
            }
        }
    }

    public System.Collections.Generic.IList<GPIOCmdModel> Configurations { get; private set; }  

    public ConfigModel ConfigModel { get; }

    private void CommandChangedEvent(object sender, System.EventArgs e)
    {
        if (sender is GPIOCmdModel model)
        {
            if (model == this.reference)
            {
                // Every non-reference entry is overwritten, divider entries included, so they all
                // end up with the reference's commands.
                foreach (var item in this.Configurations.Where(x => x != this.reference))
                {
                    item.HighCommand.XmlString = this.reference.HighCommand.XmlString;
                    item.LowCommand.XmlString = this.reference.LowCommand.XmlString;
                }
            }
        }

        this.RaisePropertyChanged("IsReferenceHighIndeterminate");
        this.RaisePropertyChanged("IsReferenceLowIndeterminate");
    }
   
    private void Init()
    {
        this.Configurations = this.KernelManager.GetAllConfig().Select(x => new GPIOCmdModel(this.GPIOPinModel, x)).ToList();

        if (this.GPIOPinModel.GPIOPinType == EGPIOPinType.LogicInput)
        {
            this.Configurations = this.Configurations.Concat(this.KernelManager.GetAllDividers().Select(x => new GPIOCmdModel(this.GPIOPinModel, x))).ToList();
        }

        // ForAll visits each entry once, so each entry gets exactly one subscription; Dispose
        // removes it the same way.
        this.Configurations.AsParallel().ForAll(x => x.CommandChangedEvent += this.CommandChangedEvent);


    }

    protected override void Dispose(bool disposing)
    {
        this.Configurations.AsParallel().ForAll(x => x.CommandChangedEvent -= this.CommandChangedEvent);
        base.Dispose(disposing);
    }
}
