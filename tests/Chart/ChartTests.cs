/*
 * Shows a chart view in the running app through ShownView, bound to sales records or data rows. It
 * then checks the drawing by the item views' frames in the window, or by the pixels of a drawn
 * bitmap. Bars are checked for a shared baseline and for heights in the ratio of their amounts.
 * Pie slices are checked by how many degrees of a circle each colour covers. Taps are checked by
 * the indices in SeriesClick, and an empty source by the No Data text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using Android.Views;
using Android.Widget;
using Renvaren.UI;
using Renvaren.UI.MonoDroid;
using Xunit;
using Color = Android.Graphics.Color;

namespace Renvaren.Tests.Chart
{
	/// <summary>
	/// The chart view (IChartView) bound to a data source of points, drawn in the running app.
	/// </summary>
	public class ChartTests
	{
		public class Sale
		{
			public string Region { get; set; }
			public double Amount { get; set; }
		}

		/// <summary>
		/// Amounts 10, 20 and 40 give bar heights of 2 and 4 times the first, and pie shares of
		/// 1/7, 2/7 and 4/7 of the circle.
		/// </summary>
		static readonly Sale[] Sales = { new Sale { Region = "North", Amount = 10 }, new Sale { Region = "South", Amount = 20 }, new Sale { Region = "East", Amount = 40 } };

		static ShownView ShowChart(ChartType type, IEnumerable<Sale> sales)
		{
			// The setup runs on the new view before ShownView inserts it into the form and shows
			// it; Bindings names the category member first, then the value member.
			return new ShownView(typeof(IChartView), v =>
			{
				var chart = (IChartView)v;
				chart.Type = type;
				chart.Bindings = new[] { "Region", "Amount" };
				chart.DataSource = sales.ToList();
				chart.Show();
			});
		}

		/// <summary>
		/// Where the chart's item views are in the window: one per drawn bar, or the pie's overlay. They
		/// exist once the chart is drawn; a redraw that its own drawing asks for lays a second set on the first.
		/// </summary>
		static List<Rectangle> Items(ShownView shown)
		{
			shown.Draw();
			var chart = (ViewGroup)((ViewGroup)shown.View).GetChildAt(0);
			// Starts at child 1, leaving out child 0; Distinct keeps one frame per place, so a
			// doubled set still counts each item once.
			return Enumerable.Range(1, chart.ChildCount - 1).Select(i => ShownView.Frame(chart.GetChildAt(i))).Distinct().ToList();
		}

		[Fact]
		public void ColumnChartDrawsABarPerPointInProportionAndATapRaisesItsIndex()
		{
			using (var shown = ShowChart(ChartType.Column, Sales))
			{
				var bars = Items(shown);
				Assert.Equal(3, bars.Count);
				// Every bar stands on the same bottom line.
				Assert.Single(bars.Select(b => b.Bottom).Distinct());
				Assert.InRange(bars[1].Height / (double)bars[0].Height, 1.95, 2.05);
				Assert.InRange(bars[2].Height / (double)bars[0].Height, 3.9, 4.1);

				ChartViewClickEventArgs clicked = null;
				((IChartViewEvents)shown.View).SeriesClick += (s, e) => clicked = e;
				// Taps the middle of the second bar, so the expected point index is 1, in the only
				// series, 0.
				shown.Tap(new Point(bars[1].Left + bars[1].Width / 2, bars[1].Top + bars[1].Height / 2));
				Assert.Equal(1, clicked.DataPointIndex);
				Assert.Equal(0, clicked.SeriesIndex);
			}
		}

		[Fact]
		public void ColumnChartReadsDataRowsThroughTheirColumnIndexer()
		{
			var table = new DataTable();
			table.Columns.Add("Region");
			table.Columns.Add("Amount", typeof(double));
			foreach (var sale in Sales)
				table.Rows.Add(sale.Region, sale.Amount);
			using (var shown = new ShownView(typeof(IChartView), v =>
			{
				var chart = (IChartView)v;
				chart.Type = ChartType.Column;
				// Bracketed names are read through the row's column indexer rather than through a
				// property.
				chart.Bindings = new[] { "[Region]", "[Amount]" };
				chart.DataSource = table.Rows;
				chart.Show();
			}))
			{
				var bars = Items(shown);
				Assert.Equal(3, bars.Count);
				Assert.InRange(bars[2].Height / (double)bars[0].Height, 3.9, 4.1);
			}
		}

		[Fact]
		public void PieChartDrawsASlicePerPointInProportion()
		{
			using (var shown = ShowChart(ChartType.Pie, Sales))
			{
				var pie = Items(shown).Single();
				var bitmap = shown.Draw();
				// Degrees of a circle inside the pie that each slice covers; the first three slice
				// colours are mostly blue, green and red.
				var degrees = new int[3];
				for (int a = 0; a < 360; a++)
				{
					// Samples a circle at 0.3 of the pie's width from its centre, one point per
					// degree.
					double r = pie.Width * 0.3, angle = a * Math.PI / 180;
					var c = new Color(bitmap.GetPixel(pie.Left + pie.Width / 2 + (int)(r * Math.Cos(angle)), pie.Top + pie.Height / 2 + (int)(r * Math.Sin(angle))));
					int[] bgr = { c.B, c.G, c.R };
					// Index of the strongest channel, with 0 blue, 1 green and 2 red; on a tie,
					// IndexOf gives the lower index.
					degrees[Array.IndexOf(bgr, bgr.Max())]++;
				}
				// Expected 360·10/70 ≈ 51, 360·20/70 ≈ 103 and 360·40/70 ≈ 206 degrees, with a few
				// degrees of slack for slice edges.
				Assert.InRange(degrees[0], 49, 54);
				Assert.InRange(degrees[1], 100, 106);
				Assert.InRange(degrees[2], 203, 209);
			}
		}

		[Fact]
		public void NegativeValuesGrowDownFromTheZeroLineOnTheSameScale()
		{
			using (var shown = ShowChart(ChartType.Column, new[] { new Sale { Region = "Loss", Amount = -10 }, new Sale { Region = "Gain", Amount = 30 } }))
			{
				var bars = Items(shown);
				// The loss bar's top meets the gain bar's bottom within a pixel, because both
				// start at the zero line.
				Assert.InRange(bars[0].Top - bars[1].Bottom, 0, 1);
				// 30 against 10 in size gives a height ratio of 3.
				Assert.InRange(bars[1].Height / (double)bars[0].Height, 2.9, 3.1);
			}
		}

		[Fact]
		public void AnEmptySourceShowsTheNoDataTextUntilDataComes()
		{
			using (var shown = ShowChart(ChartType.Column, new Sale[0]))
			{
				var chart = (ChartView)shown.View;
				// With no points, the chart's only child is a TextView that reads No Data.
				Assert.Equal("No Data", Assert.IsType<TextView>(Assert.Single(Enumerable.Range(0, chart.ChildCount).Select(chart.GetChildAt))).Text);

				// Setting a source after Show replaces the text with the drawn ColumnChart,
				// without another Show call.
				chart.DataSource = Sales;
				Assert.IsType<ColumnChart>(Assert.Single(Enumerable.Range(0, chart.ChildCount).Select(chart.GetChildAt)));
			}
		}
	}
}
