/*
 * Plain data holder for a firmware check outcome: the result value, a list of web files, a flag
 * and extra arguments.
 */
using Common.Web;
using System.Collections.Generic;

namespace CommonUI.Models
{
    public class CheckFirmwareVersionsResultModel
    {
        public Enumerations.EFirmwareCheckResult CheckResult { get; set; }
        public List<WebFile> RequiredUpgradeList { get; set; }
        public bool IsPlink { get; set; }
        public object[] Arguments { get; set; }
    }
}
