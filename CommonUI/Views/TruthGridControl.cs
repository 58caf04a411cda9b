/*
 * Grid control for truth-table content, whose static constructor points WPF at a style keyed to
 * this type rather than the base grid's.
 */
using CommonUI.Controls;
using CommonUI.Interfaces;
using System.Linq;
using System.Windows;

namespace CommonUI.Views
{
	public class TruthGridControl : DynamicGridControl<IContent, ICameraController, IHeader>
	{
		static TruthGridControl()
		{
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(
				typeof(TruthGridControl),
				new FrameworkPropertyMetadata(typeof(TruthGridControl))
			);
		}

		/// <summary>
		/// The last selector takes the first item's Content and yields null for an empty sequence.
		/// </summary>
		public TruthGridControl() : base(
			item => item.Controller,
			item => item.Header,
			item => item.FirstOrDefault()?.Content
		) { }
	}
}
