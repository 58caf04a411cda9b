/*
 * Turns the words of a macro command into a token tree and reports what may be typed next. The
 * first word picks a root token and every later word goes to that root's ParseToken, so the root
 * holds all parse state; nothing here resets it, so later calls keep extending the same command.
 * GenerateSuggestions returns the root's suggestions, while ParseCommands only feeds words in.
 */
using Common;
using DmsProtocol_V1;
using MacroCommand.CommandComponents;
using MacroCommand.Editors;
using MacroCommand.Interfaces;
using MacroCommand.Tokens;
using System;
using System.Collections.Generic;

namespace MacroCommand
{
	public class Processor
	{
		#region public Properties

		public Processor()
		{
			MacroInfo = new MacroCmdInfo();
			Platform = Common.Platforms.TimpLite;
			Editor = CmdEditorSupported.EditorCompiler;
			// Must run after Platform and Editor are set, since it switches on the first and hands
			// the second to the platform editor.
			InitiateEditor();

		}

		internal BaseToken Root { get; private set; }
		public CKernel CKernel { get; set; }

		public List<CGroup> AllocatedGroups { get; set; }
		public List<IChannel> AllocatedChannels { get; set; }
		public MacroCmdInfo MacroInfo { get; set; }

		internal CmdEditorSupported Editor { get; }

		public List<CMacro> AvailableMacros { get; set; }

		internal Platforms Platform { get; }

		internal BasePlatformEditor EditorPlatform { get; private set; }

		#endregion

		/// <summary>
		/// This method returns a IEnumerable list of Cmd tokens that the user should enter next, also it used to generate the UI when the user
		/// double clicks the cmdCompiler box
		/// </summary>
		public IEnumerable<ICmdViewModel> GenerateSuggestions(string[] cmds)
		{
			foreach (string item in cmds)
			{
				if (Root == null)
				{
					GenerateRoot(item);
					// An unrecognized first word is replaced by a set root and the remaining words
					// are skipped, so suggestions restart from an empty set command.
					if (Root is NoneToken)
					{
						GenerateRoot("");
						break;
					}
				}
				else
				{
					Root.ParseToken(item);
				}
			}

			// Null when no root has been built yet, for example an empty array on the first call.
			return Root?.Suggestions;
		}

		private void InitiateEditor()
		{
			switch (Platform)
			{
				case Platforms.TimpLite:
					{
						EditorPlatform = new TimpLitePlatformEditor(Editor);
						break;
					}
				// Any other platform leaves EditorPlatform null.
				default: // do nothing or set to a invalid editor.
					{
						break;
					}
			}
		}
		/// <summary>
		/// Each cmdCompiler box is a Base Cmd, here we dynamically generate the cmd for each box.
		/// </summary>
		private void GenerateRoot(string item)
        {
            // For example "route" builds a RouteToken; an empty word also builds a SetToken, which
            // serves as the default root.
            switch (item)
            {
                case "set":
                case "":
                    Root = new SetToken(item, null, this);
                    break;
                case "wait":
                    Root = new Tokens.WaitToken(item, null, this);
                    break;
                case "run":
                    Root = new RunToken(item, null, this);
                    break;
                case "route":
                    Root = new RouteToken(item, null, this);
                    break;
                case "delete":
                    Root = new DeleteToken(item, null, this);
                    break;
                case "setrelative":
                    Root = new SetRelativeToken(item, null, this);
                    break;
                default:
                    Root = new NoneToken(item, null, this);
                    break;
            }
        }

		internal bool ParseCommands(string[] cmds)
		{
			foreach (string item in cmds)
			{
				ParseCommand(item);
			}
			return true;
		}

		internal bool ParseCommand(string cmd)
		{
			try
			{
				// Unlike GenerateSuggestions, an unknown first word does not stop parsing, so
				// later words go into the fallback set root; any exception is caught and true is
				// returned either way.
				if (Root == null)
				{
					GenerateRoot(cmd);
					if (Root is NoneToken)
					{
						GenerateRoot("");
					}
				}
				else
				{
					Root.ParseToken(cmd);
				}
			}
			catch (Exception)
			{


			}




			return true;
		}


	}
}
