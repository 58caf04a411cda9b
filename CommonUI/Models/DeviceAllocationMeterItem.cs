/*
 * Plain data row for a device allocation meter. It holds the device's ID, name and type. For each
 * of three resources (custom reference, PLink up and PLink down) it holds a display string, a
 * status brush, a tooltip, available, used and max counts, and a list of contributors. It raises
 * no change notifications, so edits made after binding are not announced to a view.
 */
using System.Collections.Generic;
using System.Windows.Media;

namespace CommonUI.Models
{
    public class DeviceAllocationMeterItem
    {
        public DmsProtocol_V1.CLocationID DeviceID { get; set; }
        public string DeviceName { get; set; }
        public DmsProtocol_V1.Constants.EDataType DeviceType { get; set; }
        public string CustomRefInfoAsString { get; set; }
        public string PLinkUpInfoAsString { get; set; }
        public string PLinkDownInfoAsString { get; set; }
        public Brush CustomRefStatusBrush { get; set; }
        public Brush PLinkUpStatusBrush { get; set; }
        public Brush PLinkDownStatusBrush { get; set; }
        public string CustomRefTooltip { get; set; }
        public string PLinkUpTooltip { get; set; }
        public string PLinkDownTooltip { get; set; }
        public int CustomReferenceAvailable { get; set; }
        public int PLinkUpAvailable { get; set; }
        public int PLinkDownAvailable { get; set; }
        public int CustomReferenceUsed { get; set; }
        public int PLinkUpUsed { get; set; }
        public int PLinkDownUsed { get; set; }
        public int CustomReferenceMax { get; set; }
        public int PLinkUpMax { get; set; }
        public int PLinkDownMax { get; set; }
        public List<string> CustomRefContributes { get; set; }
        public List<string> PLinkUpContributes { get; set; }
        public List<string> PLinkDownContributes { get; set; }
    }
}
