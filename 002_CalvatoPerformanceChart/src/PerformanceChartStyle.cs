using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

using Calvato.Collections;

namespace Calvato.Windows.Forms
{
	/// <summary>
	/// Glassy and soft design of the performance chart.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class PerformanceChartStyle : PropertyChangeTrackingObject
	{
		#region <<Construction>>
		/// <summary>
		/// Initializes a new instance of the PerformanceChartStyle class.
		/// </summary>
		public PerformanceChartStyle()
		{
			// Grids ...
			this.defaultHorizontalGridPen = new PerformanceChartPen();
			this.defaultHorizontalGridPen.Color = Color.DarkOliveGreen;
			this.defaultHorizontalGridPen.DashStyle = DashStyle.Solid;

			this.defaultVerticalGridPen = new PerformanceChartPen();
			this.defaultVerticalGridPen.Color = Color.DarkOliveGreen;
			this.defaultVerticalGridPen.DashStyle = DashStyle.Solid;

			this.defaultZeroLinePen = new PerformanceChartPen();
			this.defaultZeroLinePen.Color = Color.LightSteelBlue;
			this.defaultZeroLinePen.DashStyle = DashStyle.Dash;

			// The working pens start as copies of the defaults, so editing them never alters the
			// defaults that ShouldSerialize and Reset compare against.
			this.horizontalGridPen = new PerformanceChartPen(this.defaultHorizontalGridPen);
			this.verticalGridPen = new PerformanceChartPen(this.defaultVerticalGridPen);
			this.zeroLinePen = new PerformanceChartPen(this.defaultZeroLinePen);

			// Without these subscriptions, edits made through a pen's own properties would not
			// reach listeners of this style.
			this.horizontalGridPen.PropertyChanged += new PropertyChangedEventHandler(chartPen_PropertyChanged);
			this.verticalGridPen.PropertyChanged += new PropertyChangedEventHandler(chartPen_PropertyChanged);
			this.zeroLinePen.PropertyChanged += new PropertyChangedEventHandler(chartPen_PropertyChanged);
		}
		#endregion

		#region <<Public properties>>
		/// <summary>
		/// Gets or sets an indicator for anti-aliasing.
		/// </summary>
		[Category("Appearance"), DefaultValue(true)]
		public bool AntiAliasing
		{
			get { return this.antiAliasing; }
			set
			{
				if (this.antiAliasing != value)
				{
					this.antiAliasing = value;
					OnPropertyChanged("AntiAliasing");
				}
			}
		}

		/// <summary>
		/// Gets or sets an indicator whether horizontal grid lines should be visible.
		/// </summary>
		[Category("Appearance"), DefaultValue(true)]
		public bool ShowHorizontalGridLines
		{
			get { return this.showHorizontalGridLines; }
			set
			{
				if (this.showHorizontalGridLines != value)
				{
					this.showHorizontalGridLines = value;
					OnPropertyChanged("ShowHorizontalGridLines");
				}
			}
		}

		/// <summary>
		/// Gets or sets an indicator whether position values should be visible in the upper left corner.
		/// </summary>
		[Category("Appearance"), DefaultValue(true)]
		public bool ShowMaxMinValues
		{
			get { return this.showMaxMinValues; }
			set
			{
				if (this.showMaxMinValues != value)
				{
					this.showMaxMinValues = value;
					OnPropertyChanged("ShowMaxMinValues");
				}
			}
		}

		/// <summary>
		/// Gets or sets an indicator whether vertical grid lines should be visible.
		/// </summary>
		[Category("Appearance"), DefaultValue(true)]
		public bool ShowVerticalGridLines
		{
			get { return this.showVerticalGridLines; }
			set
			{
				if (this.showVerticalGridLines != value)
				{
					this.showVerticalGridLines = value;
					OnPropertyChanged("ShowVerticalGridLines");
				}
			}
		}

		/// <summary>
		/// Gets the pen to be used for horizontal grid lines.
		/// </summary>
		[Category("Appearance")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PerformanceChartPen  HorizontalGridPen { get { return this.horizontalGridPen; } }

		/// <summary>
		/// Indicates whether the HorizontalGridPen property should be serialized or not.
		/// </summary>
		public bool ShouldSerializeHorizontalGridPen()
		{
			// The designer writes the pen only when Equals reports a difference from the default
			// pen. A null pen is never written.
			if (this.HorizontalGridPen == null) return false;
			return !this.HorizontalGridPen.Equals(this.defaultHorizontalGridPen);
		}

		/// <summary>
		/// Resets the HorizontalGridPen property to its default value.
		/// </summary>
		public void ResetHorizontalGridPen()
		{
			// Reset swaps in a fresh copy instead of editing the current pen, so a reference
			// obtained earlier from HorizontalGridPen no longer affects the chart. The new copy
			// must be subscribed again or its changes go unreported.
			this.horizontalGridPen = new PerformanceChartPen(this.defaultHorizontalGridPen);
			this.horizontalGridPen.PropertyChanged += new PropertyChangedEventHandler(chartPen_PropertyChanged);
			OnPropertyChanged("HorizontalGridPen");
		}


		/// <summary>
		/// Gets the pen to be used for vertical grid lines.
		/// </summary>
		[Category("Appearance")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PerformanceChartPen VerticalGridPen { get { return this.verticalGridPen; } }

		/// <summary>
		/// Indicates whether the VerticalGridPen property should be serialized or not.
		/// </summary>
		public bool ShouldSerializeVerticalGridPen()
		{
			if (this.VerticalGridPen == null) return false;
			return !this.VerticalGridPen.Equals(this.defaultVerticalGridPen);
		}

		/// <summary>
		/// Resets the VerticalGridPen property to its default value.
		/// </summary>
		public void ResetVerticalGridPen()
		{
			// Same rule as ResetHorizontalGridPen: a fresh copy, a fresh subscription, and earlier
			// references become detached.
			this.verticalGridPen = new PerformanceChartPen(this.defaultVerticalGridPen);
			this.verticalGridPen.PropertyChanged += new PropertyChangedEventHandler(chartPen_PropertyChanged);
			OnPropertyChanged("VerticalGridPen");
		}

		/// <summary>
		/// Gets or sets the color of the chart background's upper part.
		/// </summary>
		[DefaultValue(typeof(Color), "YellowGreen")]
		public Color BackgroundColorTop
		{
			get { return this.backgroundColorTop; }
			set
			{
				if (this.backgroundColorTop != value)
				{
					this.backgroundColorTop = value;
					OnPropertyChanged("BackgroundColorTop");
				}
			}
		}

		/// <summary>
		/// Gets or sets the color of the chart background's lower part.
		/// </summary>
		[DefaultValue(typeof(Color), "DarkOliveGreen")]
		public Color BackgroundColorBottom
		{
			get { return this.backgroundColorBottom; }
			set
			{
				if (this.backgroundColorBottom != value)
				{
					this.backgroundColorBottom = value;
					OnPropertyChanged("BackgroundColorBottom");
				}
			}
		}

		/// <summary>
		/// Format string to be applied to the maximum and minimum chart values.
		/// </summary>
		[Category("Appearance"), DefaultValue(""), Description("Format string to be applied to the maximum and minimum chart values.")]
		public string FormatMaxMinValues
		{
			get { return (this.fmtMaxMinValues == null ? string.Empty : this.fmtMaxMinValues); }
			set
			{
				// A null field and an empty value compare as different here. The first assignment
				// of an empty string therefore still raises a change, even though the getter
				// already reported empty.
				if (string.Compare(this.fmtMaxMinValues, value, false, CultureInfo.InvariantCulture) != 0)
				{
					this.fmtMaxMinValues = value;
					OnPropertyChanged("FormatMaxMinValues");
				}
			}
		}

		/// <summary>
		/// Gets or sets the color of the maximum and minimum chart values displayed in the upper left corner (if visible).
		/// </summary>
		[DefaultValue(typeof(Color), "DarkGreen")]
		public Color MaxMinValueColor
		{
			get { return this.maxMinValueColor; }
			set
			{
				if (this.maxMinValueColor != value)
				{
					this.maxMinValueColor = value;
					OnPropertyChanged("MaxMinValueColor");
				}
			}
		}

		/// <summary>
		/// Gets or sets the maximum value of the chart.
		/// </summary>
		[Category("Appearance"), Description("Maximum chart value"), DefaultValue(typeof(decimal), "100")]
		public decimal MaximumValue
		{
			get { return this.maxValue; }
			set
			{
				// Keeps MaximumValue at least one above MinimumValue instead of throwing. With a
				// minimum of 0, assigning -5 stores 1. Order matters when both limits move,
				// because raising the minimum past the current maximum first gets clamped.
				if (value <= this.minValue) value = decimal.Add(this.minValue, 1M);

				if (this.maxValue != value)
				{
					this.maxValue = value;
					OnPropertyChanged("MaximumValue");
				}
			}
		}

		/// <summary>
		/// Gets or sets the minimum value of the chart.
		/// </summary>
		[Category("Appearance"), Description("Minimum chart value"), DefaultValue(typeof(decimal), "0")]
		public decimal MinimumValue
		{
			get { return this.minValue; }
			set
			{
				// Mirror of the maximum rule: with a maximum of 100, assigning 150 stores 99. To
				// move both limits upward, set MaximumValue first.
				if (value >= this.maxValue) value = decimal.Subtract(this.maxValue, 1M);

				if (this.minValue != value)
				{
					this.minValue = value;
					OnPropertyChanged("MinimumValue");
				}
			}
		}

		/// <summary>
		/// Returns a string that represents the current PerformanceChartStyle.
		/// </summary>
		public override string ToString()
		{
			// The property grid shows this fixed text for the expandable style object.
			return "PerformanceChartStyle";
		}

		#endregion

		#region <<Private implementation>>
		private void chartPen_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			PerformanceChartPen p = sender as PerformanceChartPen;
			if (null == p) return;

			// The "chartPen+" prefix lets listeners tell a change inside a pen from a change of a
			// style property with the same name. Senders that are not pens are ignored above.
			OnPropertyChanged("chartPen+" + e.PropertyName);
		}

		/// <summary>
		/// Default for the HorizontalGridPen property.
		/// </summary>
		private readonly PerformanceChartPen defaultHorizontalGridPen;

		/// <summary>
		/// Default for the VerticalGridPen property.
		/// </summary>
		private readonly PerformanceChartPen defaultVerticalGridPen;

		/// <summary>
		/// Default pen for the zero line.
		/// </summary>
		private readonly PerformanceChartPen defaultZeroLinePen;

		/// <summary>
		/// Backs the HorizontalGridPen property.
		/// </summary>
		private PerformanceChartPen horizontalGridPen;

		/// <summary>
		/// Backs the VerticalGridPen property.
		/// </summary>
		private PerformanceChartPen verticalGridPen;

		/// <summary>
		/// Pen for the zero line.
		/// </summary>
		private PerformanceChartPen zeroLinePen;

		/// <summary>
		/// Field initializers must match the DefaultValue attributes, or the designer writes and
		/// resets these values wrongly.
		/// </summary>
		private Color backgroundColorTop = Color.YellowGreen;

		private Color backgroundColorBottom = Color.DarkOliveGreen;

		private decimal minValue = 0M;

		private string fmtMaxMinValues;

		private Color maxMinValueColor = Color.DarkGreen;

		private bool showVerticalGridLines = true;

		private bool showHorizontalGridLines = true;

		private bool antiAliasing = true;

		private bool showMaxMinValues = true;

		/// <summary>
		/// With minValue at 0 and maxValue at 100, the two clamping setters start from a valid
		/// range.
		/// </summary>
		private decimal maxValue = 100M;

		#endregion
	}
}
