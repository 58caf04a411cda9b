/*
 * Drop-down style command data: it holds a list of candidate components and one selected
 * component, and selecting by component or by text looks the match up in that list and raises a
 * change notification for SelectedValue.
 */
using Common;
using System.Collections.Generic;
using System.Linq;

namespace MacroCommand
{
	public class CmdMultiSelectData : CmdComponentData
	{
		public CmdMultiSelectData()
		{
			PossibleValues = new List<AbstractCmdComponent>();
		}

		private AbstractCmdComponent _currentValue;

		public AbstractCmdComponent SelectedValue
		{
			get => _currentValue;
			set
			{
				_currentValue = value;
				RaisePropertyChanged("SelectedValue");
			}
		}

		public List<AbstractCmdComponent> PossibleValues { get; set; }

		public string Value { get; set; }

		public void AddPossibilities(IEnumerable<AbstractCmdComponent> possibles)
		{
			foreach (AbstractCmdComponent item in possibles)
			{
				// Contains uses Equals, so unless Equals is overridden only the very same instance
				// is skipped as a duplicate.
				if (!PossibleValues.Contains(item))
				{
					PossibleValues.Add(item);
				}
			}
		}

		public void AddPossibilities(AbstractCmdComponent possible)
		{
			if (!PossibleValues.Contains(possible))
			{
				PossibleValues.Add(possible);
			}

		}
		public override void SetSelected(AbstractCmdComponent comp)
		{
			// Matches by Name rather than by reference; a null comp or no match sets SelectedValue
			// to null, clearing the selection.
			var query = from AbstractCmdComponent t in PossibleValues
						where comp != null && t.Name == comp.Name
						select t;

			var result = query.FirstOrDefault();

			SelectedValue = result;
		}

		public override void SetSelected(string compName)
		{
			if (string.IsNullOrWhiteSpace(compName))
			{
				// Blank text leaves the current selection untouched, unlike a null component in
				// the overload above.
				return;
			}

			// Case-insensitive match on either Name or DisplayName; the first hit in list order
			// wins.
			var query = from AbstractCmdComponent t in PossibleValues
						where t.Name.ToLower() == compName.ToLower()
						|| t.DisplayName.ToLower() == compName.ToLower()
						select t;

			var result = query.FirstOrDefault();

			SelectedValue = result;
		}

		public override bool HasSelection() => _currentValue != null;

		public override string ToString()
		{
			if (SelectedValue != null && SelectedValue.DisplayName.Length > 0)
			{
				return SelectedValue.DisplayName;
			}

			return $"No Selected value but has {PossibleValues.Count} possible values";
		}

		private class CommandComparer : IComparer<AbstractCmdComponent>
		{
			public int Compare(AbstractCmdComponent x, AbstractCmdComponent y)
			{
				if (((x.TokenType == CommandTokenType.Property) || (x.TokenType == CommandTokenType.Value)))
				{
					return string.Compare(x.DisplayName, y.DisplayName);
				}

				return 0;
			}
		}

	}
}
