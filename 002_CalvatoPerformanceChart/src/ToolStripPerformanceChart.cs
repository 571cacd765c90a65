using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Calvato.Windows.Forms
{
	/// <summary>
	/// ToolStrip that hosts a PerformanceChart.
	/// </summary>
	public class ToolStripPerformanceChart : ToolStripControlHost
	{
		private IContainer components;

		#region <<Construction>>

		/// <summary>
		/// The chart is built by a static method because it must exist before the base constructor
		/// runs.
		/// </summary>
		public ToolStripPerformanceChart()
			: base(CreateControlInstance())
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing  && components != null)
			{
				components.Dispose();
			}
			
			base.Dispose (disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

		#endregion
		#region <<public properties>>

		/// <summary>
		/// This property is not relevant for this class.
		/// </summary>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override System.Drawing.Image BackgroundImage { get { return base.BackgroundImage; } set { base.BackgroundImage = value; } }

		/// <summary>
		/// This property is not relevant for this class.
		/// </summary>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override ImageLayout BackgroundImageLayout { get { return base.BackgroundImageLayout; } set { base.BackgroundImageLayout = value; } }

		/// <summary>
		/// Gets the chart style object defining the performance chart's appearance.
		/// </summary>
		public PerformanceChartStyle ChartStyle { get { return PerformanceChart.ChartStyle; } }

		/// <summary>
		/// Gets the hosted PerformanceChart control instance.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public PerformanceChart PerformanceChart { get { return base.Control as PerformanceChart; } } 

		/// <summary>
		/// Gets the collection of series that are drawn in the PerformanceChart.
		/// </summary>
		[Category("Data"), Description("Series collection."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public SerieCollection Series { get { return PerformanceChart.Series; } }

		/// <summary>
		/// This property is not relevant for this class.
		/// </summary>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override string Text { get { return Control.Text; } set { Control.Text = value; } }

		#endregion
		#region <<Protected members>>

		/// <summary>
		/// Gets the default margin of the toolhost contol in the owning ToolStrip.
		/// </summary>
		protected override Padding DefaultMargin
		{
			get
			{
				// A StatusStrip owner gets one extra pixel above and two extra below, compared
				// with other strips. A null owner falls through to the general margin.
				if ((Owner != null) && (Owner is StatusStrip))
				{
					return new Padding(1, 3, 1, 3);
				}
				
				return new Padding(1, 2, 1, 1);
			}
		}

		/// <summary>
		/// Gets the default size of the performance chart.
		/// </summary>
		protected override Size DefaultSize { get { return new Size(16, 16); } } 
	
		#endregion
		#region <<Public methods>>

		/// <summary>
		/// Retrieves the specified size of a control toolhost.
		/// </summary>
		/// <param name="constrainingSize">The custom-sized area for a control.</param>
		public override Size GetPreferredSize(Size constrainingSize)
		{
			Size preferredSize = base.GetPreferredSize(constrainingSize);
			Console.WriteLine("preferredSize: " + preferredSize.ToString());
			
			// The preferred size never falls below DefaultSize in either dimension. A base result
			// of 10 x 20 becomes 16 x 20.
			if (preferredSize.Width < DefaultSize.Width)
			{
				preferredSize.Width = DefaultSize.Width;
			}

			if (preferredSize.Height < DefaultSize.Height)
			{
				preferredSize.Height = DefaultSize.Height;
			}

			return preferredSize;
		}
		#endregion
		#region <<Private implementation>>
		/// <summary>
		/// Creats an instance of the PerformanceChart to host.
		/// </summary>
		private static Control CreateControlInstance()
		{
			PerformanceChart pc = new PerformanceChart();

			// Grid lines and the max/min labels are turned off for the 16 x 16 size set below.
			PerformanceChartStyle cs = pc.ChartStyle;
			cs.ShowHorizontalGridLines = false;
			cs.ShowMaxMinValues = false;
			cs.ShowVerticalGridLines = false;

			pc.Size = new Size(16, 16);
			pc.ScaleMode = ScaleMode.Relative;
			pc.ScaleGridOffset = 0;
			pc.ValueSpacing = 1;

			// One serie is added up front, with its average line and average value hidden.
			Serie smallSerie = new Serie();
			pc.Series.Add(smallSerie);
			
			SerieStyle serieStyle = smallSerie.SerieStyle;
			serieStyle.DrawAverageLine = false;
			serieStyle.DrawAverageValue = false;

			return pc;
		}
		#endregion
	}
}
