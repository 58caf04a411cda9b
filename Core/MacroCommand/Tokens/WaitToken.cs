/*
 * Represents a wait step in a macro, holding the delay unit and amount parsed from command words
 * and offering suggestions for each. The first word passed to ParseToken becomes the unit name and
 * later words overwrite the value, so the delay properties and suggestions depend on that order.
 * The chosen command and unit are also written to the processor's shared MacroInfo.
 */
using System;
using System.Collections.Generic;
using Common;
using MacroCommand.CommandComponents;
using MacroCommand.Interfaces;

namespace MacroCommand.Tokens
{
    internal class WaitToken : BaseToken
    {
        private PropertyKeyPair waitTimeParam;
        internal WaitToken(string cmd, BaseToken parentToken, Processor processor) : base(cmd, parentToken, processor)
        {
            this.TokenMode = CommandTokenType.Message;
            this.CommandId = CommandId.WAIT;
            // Construction alone records WAIT as the command on the shared MacroInfo.
            processor.MacroInfo.CommandId = this.CommandId;
        }

        internal bool IsInMilliSec
        {
            get
            {

                // The unit is matched case-insensitively against the enum name, so "milliseconds"
                // counts.
                if (string.Equals(this.waitTimeParam?.Name, TimeDelayUnits.MilliSeconds.ToString(), StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
                return false;
            }
        }

        internal decimal MilliSecondDelay
        {
            get
            {
                if (this.waitTimeParam?.Value != null)
                {
                    // Parsed with decimal.Parse under the current culture; non-numeric text
                    // throws.
                    return decimal.Parse(this.waitTimeParam.Value);
                }
                return decimal.Zero;
            }
        }

        internal decimal SecondDelay
        {
            get
            {
                if (this.waitTimeParam?.Value != null)
                {
                    // The text is parsed as an int and widened to decimal, so "3" gives 3, while
                    // "1.5" throws instead of rounding.
                    return int.Parse(this.waitTimeParam.Value);
                }
                return decimal.Zero;
            }
        }


        internal bool IsDelaySet
        {
            get
            {
                return this.waitTimeParam?.Value != null;
            }
        }

        internal PropertyKeyPair WaitTimeParam { get => waitTimeParam; }

        internal override IEnumerable<ICmdViewModel> GetSuggestions()
        {

            var possibilities = this.GenerateCommandSuggestionsAndSet();
            // Order of suggestions: command suggestions first, then the unit selector preselected
            // with the current name, then a delay value field once a unit has been parsed.
            possibilities= this.AddSuggestion(possibilities, this.GenerateTimeUnitSuggestion(this.waitTimeParam?.Name));
            if (this.waitTimeParam != null)
            {
                possibilities = this.AddSuggestion(possibilities, this.GenerateDelayTimeSuggestions(this.waitTimeParam.Value));
            }
            return possibilities;


        }

        private ICmdViewModel GenerateTimeUnitSuggestion(string name)
        {

            var possibilities = new CmdMultiSelectData();
            possibilities.PossibleValues.Add(new ValueLeaf(TimeDelayUnits.MilliSeconds.ToString()));
            possibilities.PossibleValues.Add(new ValueLeaf(TimeDelayUnits.Seconds.ToString()));
            possibilities.SetSelected(name);
            possibilities.ToolTip = "Time Delay Unit Type";
            return possibilities;
        }

        internal override bool ParseToken(string cmd)
        {
            // Words "Seconds" then "5" give Name "Seconds" and Value "5"; a third word replaces
            // the value. Every word is accepted.
            if (this.waitTimeParam == null)
            {
                this.waitTimeParam = new PropertyKeyPair(cmd, null);
            }
            else
            {
                this.waitTimeParam.Value = cmd;
            }
            return true;
        }

        private ICmdViewModel GenerateDelayTimeSuggestions(string initialValue = "")
        {
            ICmdViewModel possibilities = null;
            try
            {
                // Maps the unit name to its enum and stores it on MacroInfo. Milliseconds become a
                // decimal field built from CMacroDelay's DelayTime; seconds become a ushort field
                // built from CMacroDelaySec's Delay.
                var option = EnumDescription.ValueOf<TimeDelayUnits>(this.waitTimeParam.Name);
                this.Processor.MacroInfo.TimeDelayUnits = option;
                switch (option)
                {
                    case TimeDelayUnits.MilliSeconds:
                        possibilities = this.GenValueLeaf<decimal>(initialValue, typeof(DmsProtocol_V1.CMacroDelay), "DelayTime");
                        break;
                    case TimeDelayUnits.Seconds:
                        possibilities = this.GenValueLeaf<ushort>(initialValue, typeof(DmsProtocol_V1.CMacroDelaySec), "Delay");
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {
            }

            // An unmatched unit yields null. If any step throws, the exception is swallowed and
            // null is returned as well.
            return possibilities;
        }

    }
}
