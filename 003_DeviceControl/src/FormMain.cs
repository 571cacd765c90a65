/*
 * Runs the main window of a power manager that reads power schemes, CPU speed, CPU load and CPU
 * throttling through the native PowerSaverLib.dll and Susi.dll and shows them on four tabs.
 * FormMain_Load starts Susi.dll first and sets up the throttle lists. It then starts the power
 * saver, which fills the scheme list through InitPowerScheme and hooks PowerModeChanged, and
 * finally starts timerChart. The scheme list lives in whichever of the static arrays psBuffer1 or
 * psBuffer2 is non-null, and nActiveSel indexes into it. Apply acts only on the tab that is
 * showing. timerShutdown counts down a scheduled action and ends in Fire_Event_System_Shutdown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security;
using Microsoft.Win32;
using System.Diagnostics;
using Org.Mentalis.Utilities;
using Calvato.Windows.Forms;

namespace SUSI_Power_Manager
{
    public partial class FormMain : Form
    {
        // For SusiNotifySystemPowerEvent() Macros ------------------//
        private const int PWR_EVENT_SUSPEND = 0;
        /// <summary>
        /// These codes are sent as pwr_event to SusiNotifySystemPowerEvent.
        /// SystemEvents_PowerModeChanged picks one from PowerModes.
        /// </summary>
        private const int PWR_EVENT_RESUME = 1;
        private const int PWR_EVENT_STATUS_CHANGE = 2;
        //------------------------------------------- Macros End ---//

        // TABPAGE index
        private const int TABPAGE_POWERSCHEME = 0;
        /// <summary>
        /// The indexes must follow the order in which InitializeComponent adds the pages to
        /// tabControl1. buttonApply_Click compares the selected page's position in
        /// tabControl1.Controls against them, so reordering the pages changes what Apply does.
        /// </summary>
        private const int TABPAGE_CPUINFO = 1;
        private const int TABPAGE_POWEREVENT = 2;
        private const int TABPAGE_SHUTDOWNSCHEDULER = 3;

        // Shutdown selection
        private const int SEL_SYSTEM_LOCKUP = 0;
        /// <summary>
        /// These are positions in comboBoxSchedulerEvent, whose items run Lock up, Log off,
        /// Restart, Standby, Hibernation, Switch off. Fire_Event_System_Shutdown switches on
        /// SelectedIndex against these values, so reordering the combo items changes which action
        /// runs.
        /// </summary>
        private const int SEL_SYSTEM_LOGOFF = 1;
        private const int SEL_SYSTEM_RESTART = 2;
        private const int SEL_SYSTEM_STANDBY = 3;
        private const int SEL_SYSTEM_HIBERNATION = 4;
        private const int SEL_SYSTEM_SWITCHOFF = 5;
        
        // nCmdShowz
        private const int SW_HIDE = 0;
        private const int SW_SHOWNORMAL = 1;
        private const int SW_SHOWMINIMIZED = 2;
        private const int SW_SHOWMAXIMIZED = 3;
        private const int SW_SHOWNOACTIVATE = 4;
        /// <summary>
        /// Passed to ShowWindowAsync in Fire_Event_System_Shutdown to restore a minimized window
        /// before it is brought to the foreground.
        /// </summary>
        private const int SW_RESTORE = 9;
        private const int SW_SHOWDEFAULT = 10;

        // Thermal throttle flag
        private const byte BIT_DTY_NONE = 0x00;
        /// <summary>
        /// Each flag is a single bit of the support mask from SusiPWRGetCPUThrottlingSupport.
        /// FormMain_Load walks the bits from 0x01 to 0x80, and MapTHTLFlagToString and
        /// MapTHTLFlagToPercentage turn one bit back into text and a speed factor.
        /// </summary>
        private const byte BIT_DTY_50_0 = 0x01;
        private const byte BIT_DTY_87_5 = 0x02;
        private const byte BIT_DTY_75_0 = 0x04;
        private const byte BIT_DTY_62_5 = 0x08;
        private const byte BIT_DTY_37_5 = 0x20;
        private const byte BIT_DTY_25_0 = 0x40;
        private const byte BIT_DTY_12_5 = 0x80;

        /// <summary>
        /// Holds one entry from SusiEnumPowerScheme. StringToIndexMap decodes des one character at
        /// a time: positions 0 to 7 hold the AC settings and 9 to 16 the DC settings. editable
        /// decides whether Edit and Delete are enabled.
        /// </summary>
        public struct PowerScheme
        {
            public UInt32 ID;
            public string name;
            public string des;
            public bool editable;
        }

        /// <summary>
        /// Created on the first CreateFormScheme call and reused afterwards while the
        /// isFromPowerSchemeCreated setting stays true.
        /// </summary>
        FormPowerScheme formPowerScheme;
        OptionString optionString;

        /// <summary>
        /// After loading, one array holds the live scheme list and the other is null.
        /// RemovePowerScheme writes the shortened list into the null one and clears the old one.
        /// Every reader takes psBuffer1 when it is non-null, otherwise psBuffer2.
        /// </summary>
        public static PowerScheme[] psBuffer1 = null;
        public static PowerScheme[] psBuffer2 = null;

        /// <summary>
        /// Reports the scheme count, the active scheme ID and the AC state (1 for AC, 0 for battery
        /// as FormMain_Load reads it) through the pointers.
        /// </summary>
        [DllImport("PowerSaverLib.dll")]
        unsafe public extern static bool SusiInitPowerSaver(
            UInt32* numProfile, 
            UInt32* idActive,
            Int32*  isAC);

        [DllImport("PowerSaverLib.dll")]
        public extern static bool SusiUnInitPowerSaver();

        /// <summary>
        /// InitPowerScheme calls this twice per scheme. The first call passes null buffers to learn
        /// nameSize and desSize in bytes, and the second call fills buffers of those sizes. No
        /// index is passed, so the loop relies on each call pair returning the next scheme.
        /// </summary>
        [DllImport("PowerSaverLib.dll")]
        unsafe public extern static Int32 SusiEnumPowerScheme(
            UInt32* id, Char* name,
            Int32*  nameSize, Char* des,
            Int32*  desSize, Int32* editable);

        [DllImport("PowerSaverLib.dll")]
        public extern static bool SusiDeletePowerSchemeByID(UInt32 id);
    
        [DllImport("PowerSaverLib.dll")]
        unsafe public extern static bool SusiDeletePowerSchemeByName(Char* name);

        /// <summary>
        /// The two policy arguments are the AC and DC CPU speed indexes that callers decode from
        /// des[0] and des[9].
        /// </summary>
        [DllImport("PowerSaverLib.dll")]
        public extern static bool SusiActivatePowerSchemeByID(
            UInt32 id, Int32 selCPUPolAC, Int32 selCPUPolDC);

        [DllImport("PowerSaverLib.dll")]
        unsafe public extern static bool SusiReadCPULoad(UInt32* load);

        [DllImport("PowerSaverLib.dll")]
        unsafe public extern static bool SusiReadCPUMaxSpeed(UInt32* mhz);

        [DllImport("PowerSaverLib.dll")]
        unsafe public extern static bool SusiReadCPUSpeed(UInt32* mhz);

        /// <summary>
        /// Writes the current AC state into acPowered, which the handler compares with nACPowered.
        /// </summary>
        [DllImport("PowerSaverLib.dll")]
        unsafe public extern static bool SusiNotifySystemPowerEvent(UInt32 id,
            Int32 pwr_event, Int32* acPowered);

        /// <summary>
        /// timerChart_Tick passes null for every output except TimeRemaining.
        /// </summary>
        [DllImport("PowerSaverLib.dll")]
        unsafe public extern static bool SusiGetPowerInformation(
            UInt32* MaxIdlenessAllowed,
            UInt32* Idleness,
            UInt32* TimeRemaining,
            Byte*   CoolingMode);


        /// <summary>
        /// Read right after a failed Susi.dll call so the message box can show its error code.
        /// </summary>
        [DllImport("Susi.dll")]
        unsafe public extern static int SusiDllGetLastError();

        [DllImport("Susi.dll")]
        public extern static bool SusiDllInit();

        [DllImport("Susi.dll")]
        public extern static bool SusiDllUnInit();

        /// <summary>
        /// FormMain_Load treats a negative result as failure, 1 as throttling engine present and 0
        /// as absent. Any other value stops the load.
        /// </summary>
        [DllImport("Susi.dll")]
        unsafe public extern static Int32 SusiPWRAvailable();

        [DllImport("Susi.dll")]
        unsafe public extern static bool SusiPWRGetCPUThrottling(Byte* flag);

        [DllImport("Susi.dll")]
        public extern static bool SusiPWRSetCPUThrottling(Byte flag);

        /// <summary>
        /// Returns a mask of BIT_DTY_ flags, one bit per duty the CPU supports.
        /// </summary>
        [DllImport("Susi.dll")]
        unsafe public extern static bool SusiPWRGetCPUThrottlingSupport(Byte* flag);

        // Win API
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll")]
        private static extern bool IsIconic(IntPtr hWnd);

        //Varible for flag
        private UInt32      uiNumOfProfiles;
        private UInt32      uiProfileIDActive;
        private UInt32      uiCPUSpeedMax;
        private UInt32      uiCPUSpeedRatio;
        /// <summary>
        /// Stays -1 until InitPowerScheme finds the active ID. While it is -1,
        /// SystemEvents_PowerModeChanged ignores every event because there is no scheme to index.
        /// </summary>
        private Int32       nActiveSel = -1;
        private Int32       nACPowered;
        /// <summary>
        /// Counts timerChart ticks so the remaining-time query runs every fifth tick. The query
        /// resets it to 0.
        /// </summary>
        private Int32       nSecCounter;
        /// <summary>
        /// Seconds left in "After" mode; timerShutdown_Tick removes one per tick.
        /// </summary>
        private UInt64      ui64ShutdownLeft;
        /// <summary>
        /// Set in FormMain_Load only when the support mask is non-zero. It decides whether
        /// timerChart_Tick reads the throttle state and scales the speed.
        /// </summary>
        private bool        isTHTLSupport;
        /// <summary>
        /// Lets OnClosing call Application.Exit only once.
        /// </summary>
        private bool        isExiting;


        /// <summary>
        /// Adds two chart series in a fixed order. timerChart_Tick writes CPU load to index 0
        /// (blue) and speed ratio to index 1 (red), so swapping the Add calls swaps the lines.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();

            optionString = new OptionString();

            Calvato.Windows.Forms.Serie serie1 = new Calvato.Windows.Forms.Serie();
            Calvato.Windows.Forms.Serie serie2 = new Calvato.Windows.Forms.Serie();

            serie1.SerieStyle.DrawAverageLine = false;
            serie1.SerieStyle.FormatAverageValue = "N2";
            serie1.SerieStyle.SerieLine.Color = System.Drawing.Color.RoyalBlue;
            serie2.SerieStyle.DrawAverageLine = false;
            serie2.SerieStyle.SerieLine.Color = System.Drawing.Color.Red;

            serie1.SerieStyle.Description = null;
            serie1.SerieStyle.DrawAverageValue = false;
            serie2.SerieStyle.Description = null;
            serie2.SerieStyle.DrawAverageValue = false;

            performanceChart1.Series.Add(serie1);
            performanceChart1.Series.Add(serie2);
        }

        /// <summary>
        /// Forwards resume and status-change notices for the active scheme to the library and moves
        /// the blue highlight between the AC and battery labels when the power source changes.
        /// </summary>
        private void SystemEvents_PowerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            if (nActiveSel == -1)
            {
                return;
            }
            // Suspend and any other mode fall to the default branch and return without notifying
            // the library.
            Int32 pwr_event = 0;
            switch (e.Mode)
            {
                case PowerModes.Resume:
                    pwr_event = PWR_EVENT_RESUME;
                    break;
                case PowerModes.StatusChange:
                    pwr_event = PWR_EVENT_STATUS_CHANGE;
                    break;
                default:
                    return;
            }

            // Picks the live scheme array; nActiveSel indexes into it.
            PowerScheme[] psBufferTemp;
            if (psBuffer1 != null)
            {
                psBufferTemp = psBuffer1;
            }
            else
            {
                psBufferTemp = psBuffer2;
            }

            unsafe
            {
                Int32 acPowered;

                if (false == SusiNotifySystemPowerEvent(psBufferTemp[nActiveSel].ID, pwr_event, &acPowered))
                {
                    MessageBox.Show("SusiNotifySystemPowerEvent failed");
                    return;
                }

                // Only a status change that reports a new AC value recolors the labels. A value
                // other than 0 or 1 is still stored but leaves the colors as they were.
                if (pwr_event == PWR_EVENT_STATUS_CHANGE &&
                    nACPowered != acPowered)
                {
            	    nACPowered = acPowered;
                    if (acPowered == 1)
                    {
                        labelACPower.ForeColor = System.Drawing.Color.DodgerBlue;
                        labelBatteryPower.ForeColor = System.Drawing.Color.Black;
                    }
                    else if (acPowered == 0)
                    {
                        labelACPower.ForeColor = System.Drawing.Color.Black;
                        labelBatteryPower.ForeColor = System.Drawing.Color.DodgerBlue;
                    }
                }
            }
        }

        /// <summary>
        /// Order matters. Susi.dll setup runs first, then the power saver and scheme list, then the
        /// maximum CPU speed, and only then timerChart starts. A failed SusiDllInit only shows a
        /// message and goes on. A failure in SusiPWRAvailable or the support query returns early,
        /// which also skips the power saver, the scheme list and the timer.
        /// </summary>
        private unsafe void FormMain_Load(
            object sender, System.EventArgs e)
        {
            UInt32 num, id;
            Int32  acPowered;
            Int32  t;
            Int32  nTHTLEngineerSupport;

            // Get throttle profile
            if (false == SusiDllInit())
            {
                // This means Susi.dll may not be utilized on your platform!
                MessageBox.Show("SusiDllInit failed! ErrorCode = " + SusiDllGetLastError().ToString());
            }
            else
            {
                nTHTLEngineerSupport = SusiPWRAvailable();
                if (nTHTLEngineerSupport < 0)
                {
                    MessageBox.Show("SusiPWRAvailable failed! ErrorCode = " + SusiDllGetLastError().ToString());
                    return;
                }
                else
                {
                    // Entry 0 of szArrayTHTLDuty, matching BIT_DTY_NONE, is always the first item.
                    // Supported duties are appended after it.
                    this.comboBoxPowerEventTHTL.Items.Add(OptionString.szArrayTHTLDuty[0]);
                    this.comboBoxPowerEventTHTL.SelectedIndex = 0;
                }

                if (1 == nTHTLEngineerSupport)
                {
                    Byte b;
                    if (false == SusiPWRGetCPUThrottlingSupport(&b))
                    {
                        MessageBox.Show("SusiPWRGetCPUThrottlingSupport failed! ErrorCode = " + SusiDllGetLastError().ToString());
                        return;
                    }

                    if (b > 0)
                    {
                        isTHTLSupport = true;

                        this.comboBoxPowerEventTHTL.Enabled = true;
                        this.comboBoxPowerEventU.SelectedIndex = 1;
                        this.comboBoxPowerEventD.SelectedIndex = 1;
                        this.comboBoxPowerEventU.Enabled = true;
                        this.comboBoxPowerEventD.Enabled = true;

                        // t takes the values 0x01, 0x02, 0x04 and so on up to 0x80. It is an
                        // Int32, so the shift past 0x80 gives 0x100 and ends the loop instead of
                        // wrapping. Example: b = 0x05 adds the texts for 0x01 and 0x04, that is
                        // szArrayTHTLDuty[1] and [3].
                        for (t = BIT_DTY_50_0;
                             BIT_DTY_12_5 >= t;
                             t <<= 1)
                        {
                            if ((t & b) > 0)
                            {
                                this.comboBoxPowerEventTHTL.Items.Add(MapTHTLFlagToString((Byte)t));
                            }
                        }
                    }
                    else
                    {
                        isTHTLSupport = false;
                        this.comboBoxPowerEventU.SelectedIndex = 0;
                        this.comboBoxPowerEventD.SelectedIndex = 0;
                    }
                }
                else if (0 == nTHTLEngineerSupport)
                {
                    isTHTLSupport = false;
                    this.comboBoxPowerEventU.SelectedIndex = 0;
                    this.comboBoxPowerEventD.SelectedIndex = 0;
                }
                else
                {
                    MessageBox.Show("SusiPWRAvailable - Should never enter here!");
                    return;
                }
            }

            // If this fails, no schemes are loaded, the power event is not hooked and nActiveSel
            // stays -1, but the CPU readings below still run.
            if (false == SusiInitPowerSaver(&num, &id, &acPowered))
            {
                MessageBox.Show("SusiInitPowerSaver failed!");
            }
            else
            {
                //Hook the event
                Microsoft.Win32.SystemEvents.PowerModeChanged +=
                    new PowerModeChangedEventHandler(SystemEvents_PowerModeChanged);

                // Seeds the stored AC state so the first PowerModeChanged event compares against
                // the real starting value.
                nACPowered          = acPowered;
                //Update the UI
                if (acPowered == 1)
                {
                    labelACPower.ForeColor = System.Drawing.Color.DodgerBlue;
                    labelBatteryPower.ForeColor = System.Drawing.Color.Black;
                }
                else if (acPowered == 0)
                {
                    labelACPower.ForeColor = System.Drawing.Color.Black;
                    labelBatteryPower.ForeColor = System.Drawing.Color.DodgerBlue;
                }

                // Must be set before InitPowerScheme, which compares each enumerated ID against it
                // to find nActiveSel.
                uiProfileIDActive   = id;
                uiNumOfProfiles     = num;
                InitPowerScheme(num);
            }

            // Refresh CPU info.
            UInt32 mhz;
            // A failure here returns before timerChart starts, so the CPU tab never updates.
            if (false == SusiReadCPUMaxSpeed(&mhz))
            {
                MessageBox.Show("SusiReadCPUMaxSpeed failed");
                return;
            }
            Gaussian(&mhz);
            labelCPUMaxSpeed.Text = mhz.ToString() + " MHz";
            // Divisor for the speed ratio in timerChart_Tick.
            uiCPUSpeedMax = mhz;

            // Each tick (every 1000 ms) refreshes the CPU tab and feeds the chart.
            timerChart.Enabled = true;
            performanceChart1.TimerMode = Calvato.Windows.Forms.TimerMode.Simple;

            // Resets the scheduler tab. The picker starts at the current time so the "At" check
            // compares against a current value.
            comboBoxSchedulerEvent.SelectedIndex = SEL_SYSTEM_LOCKUP;
            labelSchedulerEvent.Text = "No action";
            dateTimePickerScheduler.Value = System.DateTime.Now;
        }

        unsafe private void Gaussian(UInt32* MHZ)
        {
        }
        
        /// <summary>
        /// Builds psBuffer1 with num entries and fills comboBoxSchemeName in the same order, so
        /// combo index and array index match. It stores num in the settings, where the delete path
        /// reads it back.
        /// </summary>
        unsafe private void InitPowerScheme(UInt32 num)
        {
            Int32 i = 0;
            Properties.Settings.Default.uiNumProfile = num;

            psBuffer1 = new PowerScheme[num];

            // The byte buffers are decoded as UTF-16, so a size of 12 bytes gives 6 characters.
            UnicodeEncoding encoding = new UnicodeEncoding();

            for (i = 0; i < num; i++)
            {
                Int32 nameSize, desSize, EditFlag;
                UInt32 id;

                //Get the size we need
                SusiEnumPowerScheme(null, null, &nameSize, null, &desSize, null);

                Byte[] entryTemp1 = new Byte[nameSize];
                Byte[] entryTemp2 = new Byte[desSize];

                //We really get the value
                fixed (byte* ptrEntryTemp1 = entryTemp1)
                fixed (byte* ptrEntryTemp2 = entryTemp2)
                {
                    // fixed pins both arrays so the native call can write into them. The pointers
                    // are not valid after the block ends.
                    SusiEnumPowerScheme(&id, (Char*)ptrEntryTemp1, &nameSize,
                        (Char*)ptrEntryTemp2, &desSize, &EditFlag);
                }

                // Copies the returned ID, name, description and edit flag into the next array
                // entry.
                psBuffer1[i].ID = id;
                psBuffer1[i].name = encoding.GetString(entryTemp1, 0, nameSize);
                psBuffer1[i].des = encoding.GetString(entryTemp2, 0, desSize);

                // Any non-zero flag counts as editable.
                if (EditFlag == 0)
                {
                    psBuffer1[i].editable = false;
                }
                else
                {
                    psBuffer1[i].editable = true;
                }

                comboBoxSchemeName.Items.Add(psBuffer1[i].name);
                // If no ID matches, nActiveSel stays -1.
                if (id == uiProfileIDActive)
                {
                    //Active is here
                    nActiveSel = i;
                }

                entryTemp1 = null;
                entryTemp2 = null;
                GC.Collect();
            }

            // Moving the selection from -1 raises comboBoxSchemeName_SelectedIndexChanged, which
            // fills the AC and DC labels. A value of -1 leaves them unchanged.
            comboBoxSchemeName.SelectedIndex = nActiveSel;

        }

        /// <summary>
        /// Makes a copy of the live list without entry sel, swaps it into the other static array,
        /// and removes the combo item. It then activates the first remaining scheme. Example: num 4
        /// and sel 1 give newNum 3, and k = 0, 1, 2 copy from j = 0, 2, 3.
        /// </summary>
        private void RemovePowerScheme(Int32 sel, UInt32 num)
        {
            UInt32 newNum = Properties.Settings.Default.uiNumProfile = num - 1;
            PowerScheme[] psBufferTemp, psBufferDst;
            if (psBuffer1 != null)
            {
                psBufferTemp = psBuffer1;
            }
            else
            {
                psBufferTemp = psBuffer2;
            }

            psBufferDst = new PowerScheme[newNum];

            UInt32 j = 0;
            for (UInt32 k = 0; k < newNum; k++)
            {
                // When k reaches the deleted index, j jumps one ahead. From then on every copy
                // reads one entry further along than k.
                if ((Int32)k == sel)
                {
                    j++;
                }

                psBufferDst[k].ID       = psBufferTemp[j].ID;
                psBufferDst[k].name     = psBufferTemp[j].name;
                psBufferDst[k].des      = psBufferTemp[j].des;
                psBufferDst[k].editable = psBufferTemp[j].editable;
                j++;
            }

            // Swaps buffers so that exactly one array stays non-null, as every reader expects.
            if (psBuffer1 != null)
            {
                psBuffer2 = psBufferDst;
                psBuffer1 = null;
                psBufferTemp = null;
            }
            else
            {
                psBuffer1 = psBufferDst;
                psBuffer2 = null;
                psBufferTemp = null;
            }

            //Update the UI
            comboBoxSchemeName.Items.RemoveAt(sel);
            // Refreshes the labels for the first scheme through SelectedIndexChanged before that
            // scheme is activated below.
            comboBoxSchemeName.SelectedIndex = 0;

            //Automaticly change to the first scheme
            char[] des = psBufferDst[0].des.ToCharArray();
            // The first scheme's CPU policies come from des[0] (AC) and des[9] (DC), the same
            // positions buttonApply_Click uses.
            if (false == SusiActivatePowerSchemeByID(
                psBufferDst[0].ID,
                StringToIndexMap(des[0]), StringToIndexMap(des[9])))
            {
                MessageBox.Show("SusiActivatePowerSchemeByID failed");
            }
            nActiveSel = 0;

            GC.Collect();
        }

        /// <summary>
        /// Releases the power saver when the window closes.
        /// </summary>
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {

            //Clean-up
            SusiUnInitPowerSaver();
        }

        private void buttonSchemeNew_Click(object sender, EventArgs e)
        {

            // New and Edit open the same dialog for the selected scheme. createNew tells it which
            // mode to use.
            CreateFormScheme(comboBoxSchemeName.SelectedIndex, true);
        }

        private void buttonSchemeEdit_Click(object sender, EventArgs e)
        {

            CreateFormScheme(comboBoxSchemeName.SelectedIndex, false);
        }

        private void buttonSchemeDelete_Click(object sender, EventArgs e)
        {
            Int32 sel = comboBoxSchemeName.SelectedIndex;

            PowerScheme[] psBufferTemp;
            if (psBuffer1 != null)
            {
                psBufferTemp = psBuffer1;
            }
            else
            {
                psBufferTemp = psBuffer2;
            }

            string Key_Message = "Are you sure want to delete this power scheme?";
            string Key_Caption = "Power Manager";
            MessageBoxButtons msgButton = MessageBoxButtons.YesNo;
            // Button2 (No) is the default, so pressing Enter does not delete.
            if (DialogResult.No == MessageBox.Show(this, Key_Message, Key_Caption, msgButton,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
            {
                return;
            }

            // The local list and combo are shortened only after the library deletes the scheme.
            if (false == SusiDeletePowerSchemeByID(psBufferTemp[sel].ID))
            {
                MessageBox.Show("SusiDeletePowerSchemeByID failed");
                return;
            }
            
            RemovePowerScheme(sel, Properties.Settings.Default.uiNumProfile);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // OK closes the form like Cancel and applies nothing itself. Settings take effect only
            // through Apply.
            buttonCancel_Click(sender, e);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// The picker shows only the time, but Value keeps the date it was set to at load. A time
        /// earlier than now on that date fails, and the picker is reset to now.
        /// </summary>
        private bool dateTimePickerScheduler_Validated()
        {
            if (0 > dateTimePickerScheduler.Value.CompareTo(System.DateTime.Now))
            {
                string Key_Message = "Selected data/time has elasped \nPlease select another data/time!";
                string Key_Caption = "Shutdown Scheduler";
                MessageBoxButtons msgButton = MessageBoxButtons.OK;
                MessageBox.Show(this, Key_Message, Key_Caption, msgButton,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                dateTimePickerScheduler.Value = System.DateTime.Now;
                
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only 0 minutes and 0 seconds is rejected. For example, 0 minutes and 30 seconds passes.
        /// </summary>
        private bool numericUpDownScheduler_Validated()
        {
            if (numericUpDownSchedulerMin.Value == 0 &&
                numericUpDownSchedulerSec.Value == 0)
            {
                string Key_Message = "Please specify proper time!";
                string Key_Caption = "Shutdown Scheduler";
                MessageBoxButtons msgButton = MessageBoxButtons.OK;
                MessageBox.Show(this, Key_Message, Key_Caption, msgButton,
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                return false;
            }
            return true;
        }

        /// <summary>
        /// Acts on the visible tab only. The scheme tab activates the selected scheme, the power
        /// event tab sets the throttle duty, and the scheduler tab arms timerShutdown. The CPU tab
        /// does nothing.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            if (this.tabControl1.Controls.IndexOf(this.tabControl1.SelectedTab) == TABPAGE_POWERSCHEME)
            {
                Int32 sel = comboBoxSchemeName.SelectedIndex;
                if (sel == -1)
                {
                    return;
                }

                PowerScheme[] psBufferTemp;
                if (psBuffer1 != null)
                {
                    psBufferTemp = psBuffer1;
                }
                else
                {
                    psBufferTemp = psBuffer2;
                }

                // des[0] and des[9] give the AC and DC CPU policy indexes.
                char[] des = psBufferTemp[sel].des.ToCharArray();
                if (false == SusiActivatePowerSchemeByID(
                    psBufferTemp[sel].ID,
                    StringToIndexMap(des[0]), StringToIndexMap(des[9])))
                {
                    MessageBox.Show("SusiActivatePowerSchemeByID failed");
                }
                nActiveSel = sel;

            }
            else if (this.tabControl1.Controls.IndexOf(this.tabControl1.SelectedTab) == TABPAGE_CPUINFO)
            {
                return;
            }
            else if (this.tabControl1.Controls.IndexOf(this.tabControl1.SelectedTab) == TABPAGE_POWEREVENT)
            {
                Byte flag = BIT_DTY_NONE;
                // the list holds only the supported duties: map the entry by its text
                int selTHTLDuty = Array.IndexOf(OptionString.szArrayTHTLDuty, this.comboBoxPowerEventTHTL.SelectedItem);
                switch (selTHTLDuty)
                {
                    case 0:
                        flag = BIT_DTY_NONE;
                        break;
                    case 1:
                        flag = BIT_DTY_50_0;
                        break;
                    case 2:
                        flag = BIT_DTY_87_5;
                        break;
                    case 3:
                        flag = BIT_DTY_75_0;
                        break;
                    case 4:
                        flag = BIT_DTY_62_5;
                        break;
                    case 5:
                        flag = BIT_DTY_37_5;
                        break;
                    case 6:
                        flag = BIT_DTY_25_0;
                        break;
                    case 7:
                        flag = BIT_DTY_12_5;
                        break;
                    default:
                        MessageBox.Show("comboBoxPowerEventTHTL_SelectedIndexChanged - Should never enter here!");
                        break;
                }

                if (false == SusiPWRSetCPUThrottling(flag))
                {
                    MessageBox.Show("SusiPWRSetCPUThrottling failed! ErrorCode = " + SusiDllGetLastError().ToString());
                    return;
                }
            }
            else if (this.tabControl1.Controls.IndexOf(this.tabControl1.SelectedTab) == TABPAGE_SHUTDOWNSCHEDULER)
            {
                if (this.checkBoxSchedulerAfter.Checked)
                {
                    if (false == numericUpDownScheduler_Validated())
                    {
                        return;
                    }

                    labelTimeNowText.Text = "Time left:";
                    labelTimeDueText.Text = labelTimeDue.Text = "";
                    // Converts to seconds. For example, 2 minutes and 15 seconds gives 135. The
                    // minute box allows up to Int32.MaxValue, which still fits in UInt64 after
                    // multiplying by 60.
                    ui64ShutdownLeft = System.Convert.ToUInt64(this.numericUpDownSchedulerMin.Value) * 60 +
                                       System.Convert.ToUInt64(this.numericUpDownSchedulerSec.Value);
                    // The Tag string tells timerShutdown_Tick which countdown mode to run.
                    timerShutdown.Tag = "After";
                }
                else if (this.checkBoxSchedulerAt.Checked)
                {
                    if (false == dateTimePickerScheduler_Validated())
                    {
                        return;
                    }
                    labelTimeNowText.Text = "Time now:";
                    labelTimeDueText.Text = "Time due:";
                    labelTimeDue.Text = this.dateTimePickerScheduler.Value.ToString();
                    timerShutdown.Tag = "At";
                }
                else
                {
                    // With neither box checked, nothing is scheduled.
                    return;
                }
                // The label text comes from szArrayShutdownEvent at the same index that
                // Fire_Event_System_Shutdown later switches on. The inputs stay locked until "Stop
                // timer" is pressed.
                labelSchedulerEvent.Text = OptionString.szArrayShutdownEvent[comboBoxSchedulerEvent.SelectedIndex];
                this.comboBoxSchedulerEvent.Enabled     = false;
                this.checkBoxForceShutdown.Enabled      = false;
                this.checkBoxSchedulerAfter.Enabled     = false;
                this.numericUpDownSchedulerMin.Enabled  = false;
                this.numericUpDownSchedulerSec.Enabled  = false;
                this.checkBoxSchedulerAt.Enabled        = false;
                this.dateTimePickerScheduler.Enabled    = false;
                this.buttonSchedulerPause.Enabled       = true;
                timerShutdown.Enabled = true;
            }
            else
            {
                MessageBox.Show("buttonApply_Click - should never enter here ");
            }

        }

        // Utility: Converting char -> int
        private Int32 StringToIndexMap(Char ch)
        {
            // Decodes one description character: 'N' gives -1, '0' to '9' give 0 to 9, and 'A' to
            // 'G' give 10 to 16. Any other character shows a message and also returns -1. Callers
            // use the result as an array index, so -1 is only checked for the idle brightness
            // positions.
            Int32 no = -1;
            switch (ch)
            {
                case 'N':
                    no = -1;
                    break;
                case '0':
                    no = 0;
                    break;
                case '1':
                    no = 1;
                    break;
                case '2':
                    no = 2;
                    break;
                case '3':
                    no = 3;
                    break;
                case '4':
                    no = 4;
                    break;
                case '5':
                    no = 5;
                    break;
                case '6':
                    no = 6;
                    break;
                case '7':
                    no = 7;
                    break;
                case '8':
                    no = 8;
                    break;
                case '9':
                    no = 9;
                    break;
                case 'A':
                    no = 10;
                    break;
                case 'B':
                    no = 11;
                    break;
                case 'C':
                    no = 12;
                    break;
                case 'D':
                    no = 13;
                    break;
                case 'E':
                    no = 14;
                    break;
                case 'F':
                    no = 15;
                    break;
                case 'G':
                    no = 16;
                    break;
                default:
                    MessageBox.Show("StringToIndexMap - should never enter here");
                    break;
            }

            return no;
        }

        /// <summary>
        /// Shows the selected scheme's settings without activating it. Positions 0 to 7 of des fill
        /// the AC column and 9 to 16 fill the DC column in the same order: CPU speed, brightness,
        /// idle brightness (two characters), display, disk, standby, hibernation.
        /// </summary>
        private void comboBoxSchemeName_SelectedIndexChanged(object sender, EventArgs e)
        {
            PowerScheme[] psBufferTemp;

            Int32 sel = comboBoxSchemeName.SelectedIndex;
            if (sel == -1)
            {
                return;
            }

            if (psBuffer1 != null)
            {
                psBufferTemp = psBuffer1;
            }
            else
            {
                psBufferTemp = psBuffer2;
            }
            char[] des = psBufferTemp[sel].des.ToCharArray();

            //PowerSchemeAC
            labelACCPUSpeed.Text = OptionString.szArrayCPUSpeed[
                StringToIndexMap(des[0])];

            labelACDisplayBrightness.Text = OptionString.szArrayBrightness[
                StringToIndexMap(des[1])];

            // If des[3] is not 'N', the text combines the brightness level with the lowercased
            // idle text. With 'N', only the idle text from des[2] is shown.
            Int32 idleBrightValueTemp = StringToIndexMap(des[3]);
            if (idleBrightValueTemp != -1)
            {
                labelACIdleDisplayBrightness.Text = OptionString.szArrayBrightness[
                    idleBrightValueTemp] + " " + OptionString.szArrayIdleBrightness[
                    StringToIndexMap(des[2])].ToLower();
            }
            else
            {
                labelACIdleDisplayBrightness.Text = OptionString.szArrayIdleBrightness[
                    StringToIndexMap(des[2])];
            }

            labelACIdleDisplay.Text = OptionString.szArrayIdleDisplay[
                StringToIndexMap(des[4])];

            labelACIdleDisk.Text = OptionString.szArrayIdleDisk[
                StringToIndexMap(des[5])];

            Int32 acIdleTmp = StringToIndexMap(des[6]);
            labelACIdleSystemStandby.Text = OptionString.szArrayIdleSystemStandby[
                acIdleTmp];
            // When standby is set, the hibernation index is shifted past the standby choice. For
            // example, standby '2' and hibernation '1' read szArrayIdleSystemHibernation[1 + 1 +
            // 2] = [4]. With "Never", the code indexes the array directly.
            if (labelACIdleSystemStandby.Text != "Never")
            {
                labelACIdleSystemHibernation.Text = OptionString.szArrayIdleSystemHibernation[
                    StringToIndexMap(des[7]) + 1 + acIdleTmp];
            }
            else
            {
                labelACIdleSystemHibernation.Text = OptionString.szArrayIdleSystemHibernation[
                    StringToIndexMap(des[7])];
            }

            //PowerSchemeDC
            labelDCCPUSpeed.Text = OptionString.szArrayCPUSpeed[
                StringToIndexMap(des[9])];

            labelDCDisplayBrightness.Text = OptionString.szArrayBrightness[
                StringToIndexMap(des[10])];

            // Same rule as the AC idle brightness, using des[12] and des[11].
            Int32 dcIdleBright = StringToIndexMap(des[12]);
            if (dcIdleBright != -1)
            {
                 labelDCIdleDisplayBrightness.Text = OptionString.szArrayBrightness[
                     dcIdleBright] + " " + OptionString.szArrayIdleBrightness[
                     StringToIndexMap(des[11])].ToLower();
            }
            else
            {
                labelDCIdleDisplayBrightness.Text = OptionString.szArrayIdleBrightness[
                    StringToIndexMap(des[11])];
            }
            labelDCIdleDisplay.Text = OptionString.szArrayIdleDisplay[
                StringToIndexMap(des[13])];

            labelDCIdleDisk.Text = OptionString.szArrayIdleDisk[
                StringToIndexMap(des[14])];

            Int32 dcIdleTmp = StringToIndexMap(des[15]);
            labelDCIdleSystemStandby.Text = OptionString.szArrayIdleSystemStandby[
                 dcIdleTmp];
            // Same offset rule as AC, using des[15] and des[16].
            if (labelDCIdleSystemStandby.Text != "Never")
            {
                labelDCIdleSystemHibernation.Text = OptionString.szArrayIdleSystemHibernation[
                    StringToIndexMap(des[16]) + 1 + dcIdleTmp];
            }
            else
            {
                labelDCIdleSystemHibernation.Text = OptionString.szArrayIdleSystemHibernation[
                    StringToIndexMap(des[16])];
            }

            // Built-in schemes that cannot be edited keep Edit and Delete disabled.
            if (false == psBufferTemp[sel].editable)
            {
                buttonSchemeDelete.Enabled = false;
                buttonSchemeEdit.Enabled = false;
            }
            else
            {
                buttonSchemeEdit.Enabled = true;
                buttonSchemeDelete.Enabled = true;
            }

            buttonOK.Enabled = buttonApply.Enabled = buttonCancel.Enabled = true;
        }

        private void CenterWindow()
        {
            System.Drawing.Rectangle r = Screen.PrimaryScreen.Bounds;
            // Centers the form on the primary screen. For example, a 1024x768 screen and a 546x470
            // form give (239, 149).
            this.Location = new Point((r.Width - this.Width) / 2, (r.Height - this.Height) / 2);
        }

        private void LocateWindowFormPowerScheme()
        {
            // Places the scheme dialog on the main window's position.
            formPowerScheme.Location = Location;
        }

        /// <summary>
        /// The first call saves the main window position in the settings, builds the dialog around
        /// comboBoxSchemeName and initializes it for this scheme and mode. Later calls show the
        /// existing dialog again without InitFormControls, so scheme and createNew are not applied.
        /// </summary>
        private void CreateFormScheme(Int32 scheme, bool createNew)
        {
            if (false == Properties.Settings.Default.isFromPowerSchemeCreated)
            {
                Properties.Settings.Default.isFromPowerSchemeCreated
                    = true;
                Properties.Settings.Default.nFormMainLocationX = Location.X;
                Properties.Settings.Default.nFormMainLocationY = Location.Y;

                formPowerScheme = new FormPowerScheme(comboBoxSchemeName);

                formPowerScheme.InitFormControls(scheme, createNew);
                formPowerScheme.ShowDialog(this);
                formPowerScheme.TopMost = true;
            }
            else
            {
                formPowerScheme.ShowDialog(this);
                formPowerScheme.TopMost = true;
            }
        }

        // Utility: map flag to TextString
        private String MapTHTLFlagToString(byte flag)
        {
            // Maps one flag bit to its szArrayTHTLDuty entry: NONE to 0, 0x01 to 1, 0x02 to 2,
            // 0x04 to 3, 0x08 to 4, 0x20 to 5, 0x40 to 6 and 0x80 to 7. Any other value, including
            // several bits together or 0x10, shows a message and returns an empty string.
            string item = "";
            switch (flag)
            {
                case BIT_DTY_NONE:
                    item = OptionString.szArrayTHTLDuty[0];
                    break;
                case BIT_DTY_50_0:
                    item = OptionString.szArrayTHTLDuty[1];
                    break;
                case BIT_DTY_87_5:
                    item = OptionString.szArrayTHTLDuty[2];
                    break;
                case BIT_DTY_75_0:
                    item = OptionString.szArrayTHTLDuty[3];
                    break;
                case BIT_DTY_62_5:
                    item = OptionString.szArrayTHTLDuty[4];
                    break;
                case BIT_DTY_37_5:
                    item = OptionString.szArrayTHTLDuty[5];
                    break;
                case BIT_DTY_25_0:
                    item = OptionString.szArrayTHTLDuty[6];
                    break;
                case BIT_DTY_12_5:
                    item = OptionString.szArrayTHTLDuty[7];
                    break;
                default:
                    MessageBox.Show("MapTHTLFlagToString: Should never enter here!");
                    break;
            }
            return item;
        }

        private double MapTHTLFlagToPercentage(byte flag)
        {
            // Returns the factor that timerChart_Tick multiplies the measured MHz by. For example,
            // BIT_DTY_75_0 gives 0.25 and BIT_DTY_NONE gives 1. An unknown flag leaves 0, so the
            // speed shows 0 MHz.
            double factor = 0;
            switch (flag)
            {
                case BIT_DTY_NONE:
                    factor = 1;
                    break;
                case BIT_DTY_50_0:
                    factor = 0.5;
                    break;
                case BIT_DTY_87_5:
                    factor = 0.125;
                    break;
                case BIT_DTY_75_0:
                    factor = 0.25;
                    break;
                case BIT_DTY_62_5:
                    factor = 0.375;
                    break;
                case BIT_DTY_37_5:
                    factor = 0.625;
                    break;
                case BIT_DTY_25_0:
                    factor = 0.75;
                    break;
                case BIT_DTY_12_5:
                    factor = 0.875;
                    break;
                default:
                    MessageBox.Show("MapTHTLFlagToPercentage: Should never enter here!");
                    break;
            }
            return factor;
        }

        /// <summary>
        /// Runs once a second. It reads the throttle state if supported, scales the measured speed
        /// and computes its ratio to the maximum, updates the labels and chart, and every fifth
        /// tick shows the time remaining.
        /// </summary>
        private unsafe void timerChart_Tick(object sender, EventArgs e)
        {
            nSecCounter++;
            byte cpuFlag;
            double factor = 1;
            if (this.isTHTLSupport)
            {
                if (false == SusiPWRGetCPUThrottling(&cpuFlag))
                {
                    MessageBox.Show("SusiPWRGetCPUThrottling failed! ErrorCode = " + SusiDllGetLastError().ToString());
                    // A failed throttle read ends this tick before the speed, load and time
                    // updates, although nSecCounter has already been incremented.
                    return;
                }
                factor = MapTHTLFlagToPercentage(cpuFlag);
                labelCurrentTHTL.Text = MapTHTLFlagToString(cpuFlag);
            }

            // Refresh CPU info.
            UInt32 mhz;
            if (false == SusiReadCPUSpeed(&mhz))
            {
                MessageBox.Show("SusiReadCPUSpeed failed");
            }
            else
            {
                // Example: 1600 MHz read with factor 0.5 and a 2000 MHz maximum gives 800 MHz and
                // a ratio of 40. The casts truncate toward zero.
                mhz = (UInt32)(mhz * factor);
                Gaussian(&mhz);
                uiCPUSpeedRatio = (UInt32)(100.0 * mhz / uiCPUSpeedMax);

                // A ratio above 100 leaves the previous label text in place, but the value is
                // still charted below.
                if (uiCPUSpeedRatio <= 100 &&
                    uiCPUSpeedRatio >= 0)
                {
                    labelCPUSpeedRatio.Text = uiCPUSpeedRatio.ToString() + " %";
                }
                labelCPUCurrentSpeed.Text = mhz.ToString() + " MHz";
            }

            // Refresh CPU load
            UInt32 load;
            if (false == SusiReadCPULoad(&load))
            {
                MessageBox.Show("SusiReadCPULoad failed");
            }
            else
            {
                labelCPULoad.Text = load.ToString() + " %";
                // FormMain_Load sets TimerMode to Simple, so values go into the chart's queue,
                // which the chart drains on its own 1000 ms timer. With the chart timer disabled,
                // values are added straight to the series.
                if (performanceChart1.TimerMode == Calvato.Windows.Forms.TimerMode.Disabled)
                {
                    performanceChart1.Series[0].AddValue(load);
                    // If the speed read failed this tick, the ratio from the previous tick is
                    // charted.
                    performanceChart1.Series[1].AddValue(uiCPUSpeedRatio);
                }
                else
                {
                    performanceChart1.AddValueToQueue(0, load);
                    performanceChart1.AddValueToQueue(1, uiCPUSpeedRatio);
                }
            }

            // Refresh remain time
            UInt32 timeRemain;
            // Queries the remaining time every fifth tick and resets the counter so it stays
            // small.
            if (nSecCounter % 5 == 0)
            {
                if (false == SusiGetPowerInformation(null, null, &timeRemain, null))
                {
                    MessageBox.Show("SusiGetPowerInformation failed");
                }
                else
                {
                    //Show the result
                    if (timeRemain <= 21600)
                    {
                        labelTimeRemain.Text = timeRemain.ToString() + " sec";
                    }
                    else
                    {
                        labelTimeRemain.Text = "--- sec";
                    }
                }
                nSecCounter = 0;
            }
        }

        private void checkBoxSchedulerAfter_CheckedChanged(object sender, EventArgs e)
        {
            // Checking one mode unchecks the other, which runs that box's handler and disables its
            // inputs, so at most one mode stays active.
            if (true == this.checkBoxSchedulerAfter.Checked)
            {
                this.checkBoxSchedulerAt.Checked = false;
                this.numericUpDownSchedulerMin.Enabled = true;
                this.numericUpDownSchedulerSec.Enabled = true;
            }
            else
            {
                this.numericUpDownSchedulerMin.Enabled = false;
                this.numericUpDownSchedulerSec.Enabled = false;
            }
        }

        private void checkBoxSchedulerAt_CheckedChanged(object sender, EventArgs e)
        {
            if (true == this.checkBoxSchedulerAt.Checked)
            {
                this.checkBoxSchedulerAfter.Checked = false;
                this.dateTimePickerScheduler.Enabled = true;
            }
            else
            {
                this.dateTimePickerScheduler.Enabled = false;
            }
        }

        private void checkBoxForceShutdown_CheckedChanged(object sender, EventArgs e)
        {
            // Only warns the user; Fire_Event_System_Shutdown reads the box state when the action
            // runs.
            if (true == this.checkBoxForceShutdown.Checked)
            {
                string Key_Message = "Force shutdown is enabled!\n\nAll processes will be terminated\nAnd unsaved data will be lost.";
                string Key_Caption = "Shutdown Scheduler";
                MessageBoxButtons msgButton = MessageBoxButtons.OK;
                MessageBox.Show(this, Key_Message, Key_Caption, msgButton,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// With force enabled, it tries each process in turn: restore if minimized, bring to the
        /// foreground, ask it to close, then kill it and wait for it to exit. Processes whose main
        /// window title equals this form's title are left alone. Afterwards it asks the application
        /// to exit and calls ExitWindows for the selected action.
        /// </summary>
        public void Fire_Event_System_Shutdown()
        {
            if (this.checkBoxForceShutdown.Checked)
            {
                Process[] allProcess = Process.GetProcesses();
                foreach (Process aProcess in allProcess)
                {
                    Process[] multiProcess = Process.GetProcessesByName(aProcess.ProcessName);
                    foreach (Process subProcess in multiProcess)
                    {
                        try
                        {
                            IntPtr hWnd = subProcess.MainWindowHandle;
                            if (IsIconic(hWnd))
                            {
                                ShowWindowAsync(hWnd, SW_RESTORE);
                            }
                            SetForegroundWindow(hWnd);

                            // Comparing titles with this form's Text keeps this application's own
                            // process from being killed.
                            if (false == subProcess.MainWindowTitle.Equals(
                                this.Text))
                            {
                                subProcess.CloseMainWindow();
                                subProcess.Kill();
                                subProcess.WaitForExit();
                            }
                        }
                        catch (System.Exception ex)
                        {
                            // A failure on one process, such as one that has already exited or
                            // cannot be accessed, is reported, and the loop moves on.
                            MessageBox.Show(
                                "Fire_Event_System_Shutdown - exception is " + ex.ToString());
                        }
                    }
                }
            }

            // Application.Exit asks the forms to close and returns, so the switch below still
            // runs. OnClosing sees isExiting and does not call Exit a second time.
            Application.Exit();

            switch ( this.comboBoxSchedulerEvent.SelectedIndex )
            {
                case SEL_SYSTEM_LOCKUP:
                    WindowsController.ExitWindows(RestartOptions.Lockup, false);
                    break;
                case SEL_SYSTEM_LOGOFF:
                    WindowsController.ExitWindows(RestartOptions.LogOff, false);
                    break;
                case SEL_SYSTEM_RESTART:
                    WindowsController.ExitWindows(RestartOptions.Reboot, false);
                    break;
                case SEL_SYSTEM_STANDBY:
                    WindowsController.ExitWindows(RestartOptions.Suspend, false);
                    break;
                case SEL_SYSTEM_HIBERNATION:
                    WindowsController.ExitWindows(RestartOptions.Hibernate, false);
                    break;
                case SEL_SYSTEM_SWITCHOFF:
                    WindowsController.ExitWindows(RestartOptions.ShutDown, false);
                    break;
                case 6:
                    WindowsController.ExitWindows(RestartOptions.PowerOff, false);
                    break;
                default:
                    break;
            }
        }
        protected override void OnClosing(CancelEventArgs e)
        {
            // Mono's Application.Exit closes this form again: exit once
            if (false == isExiting)
            {
                isExiting = true;
                Application.Exit();
            }
            // base.OnClosing runs on every pass, so Closing handlers still fire when the form is
            // closed again.
            base.OnClosing(e);
        }

        /// <summary>
        /// "At" mode fires once the picker value is earlier than now, and until then shows the
        /// current time. "After" mode removes one second per tick and fires at 0. For example, 135
        /// seconds fires on the 135th tick.
        /// </summary>
        private void timerShutdown_Tick(object sender, EventArgs e)
        {
            if (this.timerShutdown.Tag.ToString() == "At")
            {
                DateTime date = dateTimePickerScheduler.Value;
                if (0 > date.CompareTo(DateTime.Now))
                {
                    Fire_Event_System_Shutdown();
                }
                else
                {
                    this.labelTimeNow.Text = DateTime.Now.ToString();
                }
            }
            else if (this.timerShutdown.Tag.ToString() == "After")
            {
                ui64ShutdownLeft--;
                if (ui64ShutdownLeft == 0)
                {
                    Fire_Event_System_Shutdown();
                }
                else
                {
                    this.labelTimeNow.Text = ui64ShutdownLeft.ToString() + " Sec";
                }
            }
        }

        private void buttonSchedulerPause_Click(object sender, EventArgs e)
        {
            // Stopping the timer freezes the countdown. The next Apply recomputes ui64ShutdownLeft
            // from the inputs.
            this.timerShutdown.Enabled                  = false;
            this.buttonSchedulerPause.Enabled           = false;

            this.labelSchedulerEvent.Text               = "No action";
            this.labelTimeDueText.Text                  = "";
            this.labelTimeDue.Text                      = "";
            this.labelTimeNowText.Text                  = "";
            this.labelTimeNow.Text                      = "";

            this.comboBoxSchedulerEvent.Enabled         = true;
            this.checkBoxForceShutdown.Enabled          = true;
            this.checkBoxSchedulerAfter.Enabled         = true;
            this.checkBoxSchedulerAt.Enabled            = true;
            // Re-enables only the inputs of the mode that is still checked.
            if (true == this.checkBoxSchedulerAfter.Checked)
            {
                this.numericUpDownSchedulerMin.Enabled      = true;
                this.numericUpDownSchedulerSec.Enabled      = true;
            }
            else if (true == this.checkBoxSchedulerAt.Checked)
            {
                this.dateTimePickerScheduler.Enabled        = true;
            }
        }

    }
}
