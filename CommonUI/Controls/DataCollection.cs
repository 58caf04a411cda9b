/*
 * Places every listed data series on a chart canvas. Series still named "Default Name" get an
 * index name, and each point is normalized by the chart style before the line is added.
 */
using System.Windows.Controls;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Documents;

namespace CommonUI.Controls
{
	public class DataCollection
	{
		public List<DataSeries> DataList { get; set; }

		public DataCollection()
		{
			DataList = new List<DataSeries>();
		}

		public void AddLines(ChartStyle chartStyle)
		{
			ChartStyle chartStyle2 = chartStyle ?? throw new ArgumentNullException("chartStyle");

			int num = 0;
			foreach (DataSeries data in DataList)
			{
				if (data.SeriesName == "Default Name")
				{
					// The index counts every series, so the third series becomes DataSeries2 even
					// if earlier series kept their own names.
					data.SeriesName = "DataSeries" + num.ToString(CultureInfo.CurrentCulture);
				}
				data.AddLinePattern();
				for (int i = 0; i < data.LineSeries.Points.Count; i++)
				{
					data.LineSeries.Points[i] = chartStyle2.NormalizePoint(data.LineSeries.Points[i]);
				}
				chartStyle2.ChartCanvas.Children.Add(data.LineSeries);
				num++;
			}
		}
	}
}
