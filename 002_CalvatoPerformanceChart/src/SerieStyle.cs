/*
 * Holds the look of one series: a pen for the data line, a pen for the average line, their format
 * strings, a description and two drawing flags. Each pen starts as a copy of a readonly default
 * pen, so ShouldSerialize compares the live pen with its default and Reset replaces it with a
 * fresh copy. Property setters raise a change only when the value actually differs. Changes inside
 * either pen are relayed as this object's own property change.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace Calvato.Windows.Forms
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class SerieStyle : PropertyChangeTrackingObject
    {
        #region Fields (10)

        /// <summary>
        /// Defaults kept for comparison and reset; they are never handed out or modified after the
        /// constructor.
        /// </summary>
        private readonly PerformanceChartPen penDefaultAvgLine;
        private readonly PerformanceChartPen penDefaultSerieLine;

        private PerformanceChartPen penAvgLine;
        private PerformanceChartPen penSerieLine;
        private string fmtMaxMinValues;
        private string fmtAverageValue;
        private string description;

        private bool drawAverageLine = true;
        private bool drawAverageValue = true;

        #endregion Fields

        #region Constructors (1)

        public SerieStyle()
        {
            penDefaultAvgLine = new PerformanceChartPen();
            penDefaultAvgLine.Color = Color.LightGreen;
            penDefaultAvgLine.DashStyle = DashStyle.Solid;

            penDefaultSerieLine = new PerformanceChartPen();
            penDefaultSerieLine.Color = Color.White;
            penDefaultSerieLine.DashStyle = DashStyle.Solid;

            // The live pens are copies, so editing them never alters the defaults used by
            // ShouldSerialize and Reset.
            penAvgLine = new PerformanceChartPen(penDefaultAvgLine);
            penSerieLine = new PerformanceChartPen(penDefaultSerieLine);

            penAvgLine.PropertyChanged += new PropertyChangedEventHandler(chartPen_PropertyChanged);
            penSerieLine.PropertyChanged += new PropertyChangedEventHandler(chartPen_PropertyChanged);
        }

        #endregion Constructors

        #region Properties (9)

        [Category("Appearance")]
        [NotifyParentProperty(true)]
        [RefreshProperties(RefreshProperties.All)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PerformanceChartPen AverageLine
        {
            get { return penAvgLine; }
            // The setter ignores assigned values. The pen is changed through its own properties or
            // replaced by ResetAverageLine.
            set { }
        }

        /// <summary>
        /// Follows the designer's ShouldSerialize convention: the pen is written out only when it
        /// differs from the light-green solid default.
        /// </summary>
        public bool ShouldSerializeAverageLine()
        {
            if (AverageLine == null)
                return false;
            return !AverageLine.Equals(penDefaultAvgLine);
        }

        public void ResetAverageLine()
        {
            // Installs a new copy of the default pen and hooks it, so later edits still raise
            // changes.
            penAvgLine = new PerformanceChartPen(penDefaultAvgLine);
            penAvgLine.PropertyChanged += new PropertyChangedEventHandler(chartPen_PropertyChanged);
            OnPropertyChanged("AverageLine");
        }

        [Category("Appearance")]
        [NotifyParentProperty(true)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public string Description
        {
            get { return description; }
            set
            {
                // Compares case-sensitively under the invariant culture. A null compares below any
                // string, so null to null raises nothing.
                if (string.Compare(description, value,
                    false, System.Globalization.CultureInfo.InvariantCulture) != 0)
                {
                    description = value;
                    OnPropertyChanged("Description");
                }
            }
        }

        [Category("Appearance")]
        [DefaultValue(true)]
        public bool DrawAverageLine
        {
            get { return drawAverageLine; }
            set
            {
                if (drawAverageLine != value)
                {
                    drawAverageLine = value;
                    OnPropertyChanged("DrawAverageLine");
                }
            }
        }

        [Category("Appearance")]
        [DefaultValue(true)]
        [Description("Indicates whether average value should be drawn.")]
        public bool DrawAverageValue
        {
            get { return drawAverageValue; }
            set
            {
                if (drawAverageValue != value)
                {
                    drawAverageValue = value;
                    OnPropertyChanged("DrawAverageValue");
                }
            }
        }

        [Category("Appearance")]
        [DefaultValue("")]
        [Description("Format string to be applied to the average chart value.")]
        public string FormatAverageValue
        {
            // A null format is returned as an empty string, which matches the DefaultValue and
            // makes decimal.ToString use its general format.
            get { return (this.fmtAverageValue == null) ? string.Empty : fmtAverageValue; }
            set
            {
                if (string.Compare(fmtAverageValue, value,
                    false, System.Globalization.CultureInfo.InvariantCulture) != 0)
                {
                    fmtAverageValue = value;
                    OnPropertyChanged("FormatAverageValue");
                }
            }
        }

        [Category("Appearance")]
        [DefaultValue("")]
        [Description("Format string to be applied to the maximum and minimum chart values.")]
        public string FormatMaxMinValues
        {
            // Same null-to-empty rule as FormatAverageValue; used for the per-series min/max
            // labels.
            get { return (this.fmtMaxMinValues == null) ? string.Empty : fmtMaxMinValues; }
            set
            {
                if (string.Compare(fmtMaxMinValues, value,
                    false, System.Globalization.CultureInfo.InvariantCulture) != 0)
                {
                    fmtMaxMinValues = value;
                    OnPropertyChanged("FormatMaxMinValues");
                }
            }
        }

        [Category("Appearance")]
        [NotifyParentProperty(true)]
        [RefreshProperties(RefreshProperties.All)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PerformanceChartPen SerieLine
        {
            get { return penSerieLine; }
        }

        /// <summary>
        /// Serialized only when the data line pen differs from the white solid default.
        /// </summary>
        public bool ShouldSerializeSerieLine()
        {
            if (SerieLine == null)
                return false;

            return !SerieLine.Equals(penDefaultSerieLine);
        }

        public void ResetSerieLine()
        {
            // Like ResetAverageLine, this replaces the pen with a fresh default copy and
            // re-attaches the change handler.
            penSerieLine = new PerformanceChartPen(penDefaultSerieLine);
            penSerieLine.PropertyChanged += new PropertyChangedEventHandler(chartPen_PropertyChanged);
            OnPropertyChanged("SerieLine");
        }

        #endregion Properties

        #region Methods (2)

        // Public Methods (1)

        public override string ToString()
        {
            // Shows the data line pen's color, dash style and width.
            return string.Format("SerieStyle: {0} {1} {2}px",
                penSerieLine.Color, penSerieLine.DashStyle, penSerieLine.Width);
        }

        // Private Methods (1)

        private void chartPen_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PerformanceChartPen pen = sender as PerformanceChartPen;
            // Changes from any sender other than a PerformanceChartPen are ignored.
            if (pen == null)
                return; // we only listen for PerformanceChartPen properties

            // Both pens use the same "seriePen+" prefix followed by the pen's property name.
            OnPropertyChanged("seriePen+" + e.PropertyName);
        }

        #endregion Methods
    }
}
