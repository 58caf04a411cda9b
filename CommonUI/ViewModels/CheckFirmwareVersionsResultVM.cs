/*
 * Builds the user-facing text for a firmware version check from a
 * CheckFirmwareVersionsResultModel. ToString walks Arguments and appends one formatted resource
 * string for each Upgrade or RequiredUpgrade entry. It then puts a heading chosen by the overall
 * CheckResult in front of that text. Message returns the same text as a bindable property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Common.Web;
using CommonUI.Models;
using Res = CommonUI.Properties.Resources;

namespace CommonUI.ViewModels
{
    public class CheckFirmwareVersionsResultVM
    {
        public CheckFirmwareVersionsResultVM(CheckFirmwareVersionsResultModel model)
        {
            Model = model;
        }
        internal CheckFirmwareVersionsResultModel Model { get; }

        public Enumerations.EFirmwareCheckResult CheckResult => Model.CheckResult;
        public List<WebFile> RequiredUpgradeList => Model.RequiredUpgradeList;

        public object[] Arguments => Model.Arguments;

        public string Message
        {
            get
            {
                return ToString();
            }
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            // The explicit element type makes foreach cast each object in Arguments to this
            // five-item tuple. Item1 selects the wording, Item2 to Item4 fill placeholders {0} to
            // {2}, and Item5 switches to the Plink variant. Entries of any other kind add nothing,
            // and entries are appended back to back with no separator added here.
            foreach (Tuple<Enumerations.EFirmwareCheckResult, string, string, string, bool> t in Arguments)
            {
                switch (t.Item1)
                {
                    case Enumerations.EFirmwareCheckResult.Upgrade:
                        {
                            if (t.Item5)
                            {
                                sb.Append(string.Format(Res.PlinkFirmwareUpgradePossible, t.Item2, t.Item3, t.Item4));

                            }
                            else
                            {
                                sb.Append(string.Format(Res.FirmwareUpgradePossible, t.Item2, t.Item3, t.Item4));
                            }
                        }
                        break;
                    case Enumerations.EFirmwareCheckResult.RequiredUpgrade:
                        {
                            if (t.Item5)
                            {
                                sb.Append(string.Format(Res.PlinkFirmwareUpgradeRequired, t.Item2, t.Item3, t.Item4));
                            }
                            else
                            {
                                sb.Append(string.Format(Res.FirmwareUpgradeNeeded, t.Item2, t.Item3, t.Item4));
                            }
                        }
                        break;
                }
            }
            // The heading is inserted at index 0 after the loop, so it lands before every entry
            // and is followed by two line breaks. NoUpgrade gets no heading, so with no qualifying
            // entries the result is an empty string.
            switch (CheckResult)
            {
                case Enumerations.EFirmwareCheckResult.Upgrade:
                    sb.Insert(0, Res.StackFirmwareUpgrade + Environment.NewLine + Environment.NewLine);
                    break;
                case Enumerations.EFirmwareCheckResult.RequiredUpgrade:
                    sb.Insert(0, Res.StackFirmwareUpgradeMust + Environment.NewLine + Environment.NewLine);
                    break;
                case Enumerations.EFirmwareCheckResult.NoUpgrade:
                    break;
            }

            return sb.ToString();
        }
    }
}
