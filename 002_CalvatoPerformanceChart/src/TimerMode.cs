namespace Calvato.Windows.Forms {

    #region [Related to Control]
    /// <summary>
    /// How the Time scale should be painted.
    /// </summary>
    public enum TimerMode {
        /// <summary>
        /// Timer are not displayed.
        /// </summary>
        Disabled,
        /// <summary>
        /// Displayed with only one timer in the control.
        /// </summary>
        Simple,
        /// <summary>
        /// Displayed reflecting the average of the axis related to the series they draws.
        /// </summary>
        SynchronizedAverage,
        /// <summary>
        /// Displayed reflecting the sum of the axis related to the series they draw.
        /// </summary>
        SynchronizedSum,
    }
    #endregion
}
