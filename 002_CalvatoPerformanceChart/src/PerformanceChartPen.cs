using System.Drawing.Drawing2D;
using System.Drawing;
using System.ComponentModel;

namespace Calvato.Windows.Forms {
    /// <summary>
    /// Simple wrapper for <see cref="Pen"/> to use within controls.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class PerformanceChartPen : PropertyChangeTrackingObject {
        /// <remarks>
        /// We need to save the default pen to detect changes for 
        /// <see cref="ShouldSerializeColor"/>, <see cref="ShouldSerializeDashStyle"/>, 
        /// <see cref="ShouldSerializeWidth"/>, <see cref="ResetColor"/>, 
        /// <see cref="ResetDashStyle"/> and <see cref="ResetWidth"/>.
        /// </remarks>
        private readonly Pen defaultPen;
        /// <summary>
        /// Pen used to paint the serie.
        /// </summary>
        private Pen pen;
        /// <summary>
        /// Color to use.
        /// </summary>
        private Color color;
        /// <summary>
        /// <see cref="DashStyle"/> to use.
        /// </summary>
        private DashStyle dashStyle;
        /// <summary>
        /// Width of the pen.
        /// </summary>
        private float width;
        /// <summary>
        /// Initializes a new <see cref="PerformanceChartPen"/>, based on the specified pen.
        /// </summary>
        /// <param name="pen">Pen to create the initialized one.</param>
        public PerformanceChartPen(Pen pen) {
            // The pen's values are copied into a separate defaultPen rather than keeping the
            // caller's pen, which may be a shared system pen. Drawing uses a clone, so edits never
            // reach the defaults that ShouldSerialize and Reset compare against.
            color = pen.Color;
            dashStyle = pen.DashStyle;
            width = pen.Width;
            defaultPen = new Pen(color, width);
            defaultPen.DashStyle = dashStyle;
            this.pen = (Pen)defaultPen.Clone();
        }
        /// <summary>
        /// Initializes a new <see cref="PerformanceChartPen"/>, based on the specified pen wrapper.
        /// </summary>
        /// <param name="seriePen">Pen wrapper to create the initialized one.</param>
        public PerformanceChartPen(PerformanceChartPen seriePen) : this(seriePen.Pen) {
        }
        /// <summary>
        /// Initializes a new <see cref="PerformanceChartPen"/>, based on the default one.
        /// </summary>
        public PerformanceChartPen() : this(SystemPens.Highlight) {
        }

        #region [Public Properties]
        /// <summary>
        /// Color to draw the line.
        /// </summary>
        [TypeConverter(typeof(ColorConverter))]
        [RefreshProperties(RefreshProperties.All)]
        [NotifyParentProperty(true)]
        public Color Color {
            get { return color; }
            set {
                // Events fire only on a real change. The field and the live pen are always updated
                // together.
                if ( color != value ) {
                    color = value;
                    pen.Color = value;
                    OnPropertyChanged("Color");
                }
            }
        }
        /// <summary>
        /// Determines if the <see cref="Color"/> property has been changed.
        /// </summary>
        /// <returns>true if the property has been changed; otherwise, false.</returns>
        public bool ShouldSerializeColor() {
            // The designer finds ShouldSerialize and Reset methods by name. This one compares the
            // current colour with the colour captured at construction.
            return !defaultPen.Color.Equals(Color);
        }

        /// <summary>
        /// Resets the <see cref="Color"/> to its original value.
        /// </summary>
        public void ResetColor() {
            // Assigning through the property also updates the pen and raises PropertyChanged.
            Color = defaultPen.Color;
        }

        /// <summary>
        /// <see cref="DashStyle"/> to draw the line.
        /// </summary>
        [NotifyParentProperty(true)]
        [RefreshProperties(RefreshProperties.All)]
        public DashStyle DashStyle {
            get { return dashStyle; }
            set {
                if ( dashStyle != value ) {
                    dashStyle = value;
                    pen.DashStyle = value;
                    OnPropertyChanged("DashStyle");
                }
            }
        }
        /// <summary>
        /// Determines if the <see cref="DashStyle"/> property has been changed.
        /// </summary>
        /// <returns>true if the property has been changed; otherwise, false.</returns>
        public bool ShouldSerializeDashStyle() {
            return !defaultPen.DashStyle.Equals(DashStyle);
        }

        /// <summary>
        /// Resets the <see cref="DashStyle"/> to its original value.
        /// </summary>
        public void ResetDashStyle() {
            DashStyle = defaultPen.DashStyle;
        }

        /// <summary>
        /// Width of the line.
        /// </summary>
        [NotifyParentProperty(true)]
        [RefreshProperties(RefreshProperties.All)]
        public float Width {
            get { return width; }
            set {
                if ( width != value ) {
                    width = value;
                    pen.Width = value;
                    OnPropertyChanged("Width");
                }
            }
        }
        /// <summary>
        /// Determines if the <see cref="Width"/> property has been changed.
        /// </summary>
        /// <returns>true if the property has been changed; otherwise, false.</returns>
        public bool ShouldSerializeWidth() {
            return !defaultPen.Width.Equals(Width);
        }

        /// <summary>
        /// Resets the <see cref="Width"/> to its original value.
        /// </summary>
        public void ResetWidth() {
            Width = defaultPen.Width;
        }

        /// <summary>
        /// Pen used to draw the serie.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Pen Pen {
            // This is the live drawing pen. Changing it directly bypasses the fields, the change
            // events and Equals.
            get { return pen; }
        }
        #endregion

        #region [Overrides]
        /// <inheritdoc/>
        public override bool Equals(object obj) {
            // The type test also rejects null. Only Color, DashStyle and Width take part in
            // equality.
            if ( !(obj is PerformanceChartPen) ) {
                return false;
            }

            PerformanceChartPen other = obj as PerformanceChartPen;

            return
                Color.Equals(other.Color)
                && DashStyle.Equals(other.DashStyle)
                && Width.Equals(other.Width);
        }

        /// <inheritdoc/>
        public override int GetHashCode() {
            // The hash uses the same three values as Equals, so equal pens always hash alike.
            return Color.GetHashCode() ^ DashStyle.GetHashCode() ^ Width.GetHashCode();
        }

        /// <inheritdoc/>
        public override string ToString() {
            // Named colours print by name, and all other colours print their ARGB form.
            return string.Format("{0}, {1}, {2}",
                    Color.IsNamedColor ? Color.Name : Color.ToString(),
                    DashStyle, Width
                );
        }
        #endregion
    }
}
