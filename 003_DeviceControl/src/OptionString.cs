/*
 * Builds, once per process, the fixed texts that the settings combo boxes and labels show, where a
 * text's position in its list is its selection index. Most lists start from the fifteen idle-time
 * texts in the application settings and append more entries. The lengths are read last, from the
 * finished arrays.
 */
using System.Linq;
using SUSI_Power_Manager.Properties;

namespace SUSI_Power_Manager
{
    /// <summary>
    /// The option texts of the power scheme, power event and shutdown scheduler settings,
    /// in the order of their selection indexes.
    /// </summary>
    public class OptionString
    {
        /// <summary>
        /// Static fields initialise in textual order, so settings must come before every array that
        /// reads it, and szArrayIdleTime before the lists built from it; placed below them, those
        /// reads would meet null.
        /// </summary>
        private static Settings settings = Settings.Default;

        // After 1 minute ... After 5 hours
        private static string[] szArrayIdleTime = {
            settings.SZ_IDLE_1_MIN, settings.SZ_IDLE_2_MIN, settings.SZ_IDLE_3_MIN, settings.SZ_IDLE_5_MIN,
            settings.SZ_IDLE_10_MIN, settings.SZ_IDLE_15_MIN, settings.SZ_IDLE_20_MIN, settings.SZ_IDLE_25_MIN,
            settings.SZ_IDLE_30_MIN, settings.SZ_IDLE_45_MIN, settings.SZ_IDLE_1_HR, settings.SZ_IDLE_2_HR,
            settings.SZ_IDLE_3_HR, settings.SZ_IDLE_4_HR, settings.SZ_IDLE_5_HR };

        public static string[] szArrayCPUSpeed = { "Maximum performance", "Optimal", "Power saving" };
        public static string[] szArrayBrightness = { "30%", "40%", "50%", "60%", "70%", "80%", "90%", "100%" };
        /// <summary>
        /// Take(10) keeps the texts from SZ_IDLE_1_MIN through SZ_IDLE_45_MIN, so with Never this
        /// list has 11 entries; standby has 15 + 1 = 16 and hibernation 15 + 2 = 17.
        /// </summary>
        public static string[] szArrayIdleBrightness =
            szArrayIdleTime.Take(10).Concat(new string[] { settings.SZ_IDLE_NEVER }).ToArray();
        public static string[] szArrayIdleSystemStandby =
            szArrayIdleTime.Concat(new string[] { settings.SZ_IDLE_NEVER }).ToArray();
        public static string[] szArrayIdleSystemHibernation =
            szArrayIdleTime.Concat(new string[] { "After 6 hours", settings.SZ_IDLE_NEVER }).ToArray();
        /// <summary>
        /// Display and disk share the standby array itself, so a change to an element of one shows
        /// in all three.
        /// </summary>
        public static string[] szArrayIdleDisplay = szArrayIdleSystemStandby;
        public static string[] szArrayIdleDisk = szArrayIdleSystemStandby;
        public static string[] szArrayTHTLDuty = {
            "None", "50.0 %", "87.5 %", "75.0 %", "62.5 %", "37.5 %", "25.0 %", "12.5 %" };
        public static string[] szArrayShutdownEvent = {
            "Lock up", "Log off", "Restart", "Standby", "Hibernation", "Switch off" };

        public static int lenArrayCPUSpeed = szArrayCPUSpeed.Length;
        public static int lenArrayBrightness = szArrayBrightness.Length;
        public static int lenArrayIdleBrightness = szArrayIdleBrightness.Length;
        public static int lenArrayIdleDisplay = szArrayIdleDisplay.Length;
        public static int lenArrayIdleDisk = szArrayIdleDisk.Length;
        public static int lenArrayIdleSystemStandby = szArrayIdleSystemStandby.Length;
        public static int lenArrayIdleSystemHibernation = szArrayIdleSystemHibernation.Length;
    }
}
