/*
 * Describes one codec entry in an ordered list. Its display text comes from finding the ECodec
 * value's key in the enum-to-dictionary conversion, or null if none matches. SortOrder decides
 * whether the move-up and move-down buttons show.
 */
using CommonUI.Helpers;
using DmsProtocol_V1;
using System;
using System.Linq;
using System.Text;
using System.Windows;

namespace CommonUI.ViewModels
{
    public class CodecItem
    {
        public string Description
        {
            get
            {
                // Find the first string that matches the value in the codec number
                return CommonUI.Helpers.EnumToDictionary.Convert(typeof(ECodec)).Where(r => r.Key == (uint)CodecNumber).Select(r => r.Value).FirstOrDefault();
            }
        }

        public ECodec CodecNumber { get; set; }

        public byte SortOrder { get; set; }

        public Visibility IsUpButtonShown
        {
            get
            {
                // Positions at or below 1 hide Up, so SortOrder 1 cannot move higher.
                if (SortOrder <= 1)
                    return Visibility.Hidden;
                else
                    return Visibility.Visible;
            }
        }

        public Visibility IsDownButtonShown
        {
            get
            {
                // Values of 3 or more hide Down; for example, SortOrder 2 shows both buttons.
                if (SortOrder >= 3)
                    return Visibility.Hidden;
                else
                    return Visibility.Visible;
            }
        }
    }
}
