namespace Calvato.Windows.Forms {

    /// <summary>
    /// Determines how the series will behave depending on the axis maximum values;
    /// </summary>
    public enum ScaleMode {
        /// <summary>
        /// Each serie absolute value is used while drawing the series.
        /// </summary>
        Absolute,
        /// <summary>
        /// Relative percentage of the serie axis, while drawing the chart, are used.
        /// </summary>
        Relative,
    }
}
