/*
 * Shared helpers for the controls: an off/on/indeterminate state enum, rounding to a step size,
 * and the striped default brush for the indeterminate state.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace CommonUI.Controls
{
	public static class ControlsCommon
	{
		public enum EActiveState
		{
			Off,
			On,
			Indeterminate
		};

		public static double RoundInc(double value, double inc)
		{
			// Rounds to the nearest multiple of inc. For example, 7.3 with inc 0.5 gives 14.6,
			// which rounds to 15, giving 7.5. Math.Round sends halves to even, and an inc of zero
			// returns NaN.
			return Math.Round(value / inc) * inc;
		}

		public static LinearGradientBrush GetDefaultIndeterminateBrush()
		{
			GradientStopCollection GradientStops = new GradientStopCollection();
			GradientStops.Add(new GradientStop((Color)ColorConverter.ConvertFromString("#99FFFFFF"), 0.00));
			GradientStops.Add(new GradientStop((Color)ColorConverter.ConvertFromString("#FFFFA80D"), 1.00));
			GradientStops.Add(new GradientStop((Color)ColorConverter.ConvertFromString("#FFFFA80D"), 0.496));
			GradientStops.Add(new GradientStop((Color)ColorConverter.ConvertFromString("#99FFFFFF"), 0.488));
			// The stops at 0.488 and 0.496 make a near-hard edge between the two colours. With
			// Repeat spread and Absolute mapping, the stripes repeat along the fixed vector
			// between the two points whatever the element's size.
			LinearGradientBrush LinGrHatch = new LinearGradientBrush(GradientStops, new Point(59.325, 158.646), new Point(55.44, 152.344));

			LinGrHatch.SpreadMethod = GradientSpreadMethod.Repeat;
			LinGrHatch.MappingMode = BrushMappingMode.Absolute;

			return LinGrHatch;
		}
	}
}
