/*
 * Exposes one subroom's macros and turns add, delete and rename requests into protocol commands
 * sent through the business manager. None of these methods changes Subroom.Macros itself.
 * MacroList builds new MacroModel wrappers from Subroom.Macros on every read, so it shows whatever
 * the subroom holds at that moment. The constructor also subscribes to the kernel manager's
 * MacroChangedEvent.
 */
using System.Collections.Generic;
using System.Linq;
using BusinessModels;

using DmsProtocol_V1;

namespace CommonUI.Models
{
    public class MacroMainModel
    {
        private KernelManager kernelMgr;

        public MacroMainModel(CSubroom subroom)
        {
            kernelMgr = BusinessManager.Manager.KrnlManager;
            this.Subroom = subroom;

            RegisterEvent();
        }

        public KernelManager KernelManager
        {
            get
            {
                return kernelMgr;
            }
        }

        public CSubroom Subroom { get; private set; }

        public IList<MacroModel> MacroList
        {
            get
            {
                // Each read creates fresh MacroModel instances, so two reads never return the same
                // wrapper objects.
                return Subroom.Macros.Select(x => new MacroModel(x)).ToList();
            }
        }

        private void RegisterEvent()
        {
            kernelMgr.MacroChangedEvent += KernelMgr_MacroChangedEvent;
        }

        private void KernelMgr_MacroChangedEvent(object sender, Common.MacroChangedEventArgs e)
        {
            Subroom.Macros.FirstOrDefault(x => x.Name == e.MacroName);
        }

        /// <summary>
        /// The new macro carries only a name and a description, and the command targets this
        /// model's subroom through its location.
        /// </summary>
        public void AddMacro(string macroName, string description)
        {
            CMacro newMacro = new CMacro
            {
                Name = macroName,
                Description = description,
            };

            CAddMacroCmd cmd = new CAddMacroCmd
            {
                Macro = newMacro,
                RoomLocationID = this.Subroom.RoomLocationID
            };

            BusinessManager.Manager.SendCommand(cmd);
        }

        public void DeleteMacro(string macroName)
        {
            // Looks up the first macro with this name in this model's subroom.
            CMacro macro = Subroom.Macros.FirstOrDefault(item => item.Name == macroName);

            // The command names the macro by its own location and the subroom by this model's
            // location, so macroName must match an existing macro.
            CDeleteMacroCmd cmd = new CDeleteMacroCmd
            {
                MacroRoomLocationID = macro.RoomLocationID,
                RoomLocationID = this.Subroom.RoomLocationID
            };

            BusinessManager.Manager.SendCommand(cmd);
        }

        /// <summary>
        /// The macro is located by its old name before anything is sent. Then two separate
        /// set-value commands go out, name first and description second, both addressed to the
        /// macro's location.
        /// </summary>
        public void UpdateMacro(string oldMacroName, string newMacroName, string description)
        {
            CMacro macro = Subroom.Macros.FirstOrDefault(item => item.Name == oldMacroName);
            if (macro == null)
            {
                // An unknown old name sends no command at all.
                return;
            }

            CSetValueCmd cmd = new CSetValueCmd
            {
                RoomLocationID = macro.RoomLocationID,
                PropertyID = CMacro.NamePropertyID,
                ObjectData = newMacroName
            };
            BusinessManager.Manager.SendCommand(cmd);

            cmd = new CSetValueCmd
            {
                RoomLocationID = macro.RoomLocationID,
                PropertyID = CMacro.DescriptionPropertyID,
                ObjectData = description
            };
            BusinessManager.Manager.SendCommand(cmd);
        }
    }
}
