/*
 * Turns a sequence of command view-model items back into one command-line string. Each item is
 * reduced to the component it stands for: the chosen entry of a multi-select, or the value leaf
 * itself. That component's token type then decides the text and separator appended. The previous
 * component and the most recent noun carry across iterations, so spacing, dot joins and commas
 * depend on the order of the items. Numbers are formatted with an en-US culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Common;
using MacroCommand.CommandComponents;
using MacroCommand.Interfaces;

namespace MacroCommand.Helper
{
    public static class CmdEditorHelper
    {
        public static string EnumerableICmdViewModelToString(IEnumerable<ICmdViewModel> cmdData)
        {
            // useUserOverride is true, so the user's own settings for en-US can still affect the
            // formatting.
            var culture = new CultureInfo("en-US", true);
            var cmdBuilder = new StringBuilder();
            // Last component handled, whichever branch ran; the Property and Node cases use it to
            // choose their separator.
            AbstractCmdComponent previousToken = null;
            bool AddComma = false;
            // Set once a noun named "route" appears; from then on properties are never dot-joined.
            bool hasMacroDisplayRoute = false;
            // Most recent noun, kept across items so a later Node can check whether it follows a
            // route command.
            CmdNoun cmdNoun = null;
            foreach (ICmdViewModel data in cmdData)
            {
                AbstractCmdComponent cmp = data as AbstractCmdComponent;
                ValueLeaf valuePair = data as ValueLeaf;
                CmdMultiSelectData multiSelect = data as CmdMultiSelectData;
                // A multi-select counts only once an entry is chosen. Any item that is neither a
                // chosen multi-select nor a ValueLeaf ends the loop, so every item after it is
                // left out of the string.
                if (multiSelect != null && multiSelect.SelectedValue != null)
                {
                    
                    cmp = multiSelect.SelectedValue;
                }
                else if (valuePair != null)
                {
                
                    cmp = valuePair;
                }
                else
                {
                    break;
                }
   
                if (cmp != null)
                {
                    switch (cmp.TokenType)
                    {
                        case CommandTokenType.Message:
                            // Only composites write message text, and they write it with no
                            // leading space, unlike the other token types.
                            if (cmp is CmdComposite)
                            {
                                cmdBuilder.AppendFormat(culture,"{0}", cmp.ToString());
                            }
                            break;
                        case CommandTokenType.Command:

                            // Assigned even when the cast fails, which clears any earlier noun for
                            // the Node check below.
                            cmdNoun = cmp as CmdNoun;
                            if (cmdNoun != null)
                            {
                                cmdBuilder.AppendFormat(culture, " {0}", cmp.ToString());
                                if (cmdNoun.Name == "route")
                                {
                                    hasMacroDisplayRoute = true;
                                }
                            }
                          
                            break;
                        case CommandTokenType.Verb:
                            cmdBuilder.AppendFormat(culture, " {0}", cmp.ToString());

                            break;
                        case CommandTokenType.Property:
                            // Properties chain with dots after a verb or another property: verb
                            // "set" followed by properties "a" and "b" gives " set.a.b". After a
                            // route noun, or after any other token, they are separated by a space.
                            if (previousToken != null && !hasMacroDisplayRoute && (previousToken.TokenType == CommandTokenType.Verb || previousToken.TokenType == CommandTokenType.Property))
                            {
                                cmdBuilder.AppendFormat(culture, ".{0}", cmp.ToString());
                            }
                            else
                            {
                                cmdBuilder.AppendFormat(culture, " {0}", cmp.ToString());
                            }
                            break;
                        case CommandTokenType.Node:
                            if (AddComma && previousToken != null && previousToken.TokenType == CommandTokenType.Node)
                            {
                                
                                cmdBuilder.AppendFormat(culture, ", {0}", cmp.ToString());
                                break;

                            }
                            else if (previousToken != null &&
                                (previousToken.TokenType == CommandTokenType.Address || 
                                previousToken.TokenType == CommandTokenType.Boolean || 
                                previousToken.TokenType == CommandTokenType.Number ||
                                previousToken.TokenType == CommandTokenType.Enumeration || 
                                previousToken.TokenType == CommandTokenType.Unit))
                            {
                                // A node that follows a value is normally comma-separated from it,
                                // as in " 5, next". Under a noun whose display name is "route", a
                                // space is used instead.
                                if(cmdNoun!= null && cmdNoun.DisplayName == "route")
                                {
                                    cmdBuilder.AppendFormat(culture, " {0}", cmp.ToString());
                                    break;
                                }
                                cmdBuilder.AppendFormat(culture, ", {0}", cmp.ToString());
                            }
                            else
                            {
                         
                                // Uses DisplayName rather than ToString, unlike the other node
                                // branches.
                                cmdBuilder.AppendFormat(culture, " {0}", cmp.DisplayName);
                            }
                            break;
                        case CommandTokenType.File:
                        case CommandTokenType.Address:
                        case CommandTokenType.Timing:
                        case CommandTokenType.Text:
                            cmdBuilder.AppendFormat(culture, " {0}", cmp.ToString());
                            break;
                        case CommandTokenType.Boolean:
                            cmdBuilder.AppendFormat(culture, " {0}", cmp.ToString());
                            break;
                        case CommandTokenType.Unit:
                            // A typed decimal leaf keeps its own precision: Value 2.5 with
                            // Precision 2 prints " 2.50". Any other component's text is parsed and
                            // printed with three decimals, so "7" becomes " 7.000".
                            GenericIntergalTypeLeaf<decimal> unit = cmp as GenericIntergalTypeLeaf<decimal>;
                            if (unit != null)
                            {
                                cmdBuilder.AppendFormat(" {0}", unit.Value.ToString($"F{unit.Precision}", culture));
                                break;
                            }
                            cmdBuilder.AppendFormat(" {0}", Convert.ToDecimal(cmp.ToString()).ToString("F3", culture));
                            break;
                        case CommandTokenType.Number:
                            // Formatted by the same rules as Unit.
                            GenericIntergalTypeLeaf<decimal> num = cmp as GenericIntergalTypeLeaf<decimal>;
                            if (num != null)
                            {
                                cmdBuilder.AppendFormat(" {0}", num.Value.ToString($"F{num.Precision}", culture));
                                break;
                            }
                            cmdBuilder.AppendFormat(" {0}", Convert.ToDecimal(cmp.ToString()).ToString("F3", culture));
                            break;
                        case CommandTokenType.Enumeration:
                            EnumerationValueLeaf evl = cmp as EnumerationValueLeaf;
                            // An enumeration with no selection is given the first entry of
                            // EnumValues. Both SelectedEnum and DisplayName change on the view
                            // model itself, so building the string has this side effect. If
                            // EnumValues is empty, the leaf stays unselected and nothing is
                            // written.
                            if( evl!= null &&evl.SelectedEnum == null)
                            {
                                foreach( var txt in evl.EnumValues)
                                {
                                    evl.SelectedEnum = txt.Value;
                                    evl.DisplayName = txt.Name;
                                    break;
                                }
                            }
                            
                            if (evl != null && evl.SelectedEnum != null)
                            {
                                // The enum's description text, not its identifier, goes into the
                                // command.
                                cmdBuilder.AppendFormat(culture, " {0}", EnumDescription.GetDescription(evl.SelectedEnum));

                            }

                            break;
                        case CommandTokenType.TextRange:
                            // A text range writes the MessageLeaf's raw Message; other components
                            // of this type add nothing.
                            MessageLeaf messageLeaf = cmp as MessageLeaf;
                            if (messageLeaf != null)
                            {
                                cmdBuilder.AppendFormat(" {0}", messageLeaf.Message);
                            }
                            break;
                    }
                }
       
                // Updated even for items that appended nothing, so separators follow item order
                // rather than only the text written.
                previousToken = cmp;
            }

            return cmdBuilder.ToString();
        }
    }
}
