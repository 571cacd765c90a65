/*
 * Drives the power manager's main window and its scheme dialog through their controls, and checks
 * the outcome both in what the controls show and by calling the power library directly through
 * FormMain's static members. xUnit makes a new instance per test and calls Dispose after it, so
 * the window kept in main is released even when an assertion fails. TimeRemaining, SchemeID and
 * LibraryHolds read library state without going through the window.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SUSI_Power_Manager;
using Xunit;

/// <summary>
/// SUSI Power Manager (003), and its second start (004), driven through its windows.
/// The library's seeded schemes: Always On (locked), Portable/Laptop (locked, active), Presentation.
/// </summary>
public class PowerManagerTests : IDisposable
{
    /// <summary>
    /// Set only by Open; tests that start the window another way leave it null, which Dispose
    /// skips.
    /// </summary>
    private FormMain main;

    public void Dispose()
    {
        if (main != null) main.Dispose();
    }

    private FormMain Open()
    {
        return main = Ui.OpenMain();
    }

    private static unsafe uint TimeRemaining()
    {
        // The library writes the value through the pointer to this local, which is why the method
        // is unsafe; the null arguments ask for no other output.
        uint seconds;
        FormMain.SusiGetPowerInformation(null, null, &seconds, null);
        return seconds;
    }

    private static uint SchemeID(int index)
    {
        // Reads psBuffer1, or psBuffer2 when psBuffer1 is null, at the given list index.
        return (FormMain.psBuffer1 ?? FormMain.psBuffer2)[index].ID;
    }

    private static bool LibraryHolds(uint id)
    {
        // Returns whether the library accepts activating the ID; the tests read true as the scheme
        // still existing and, once the window has closed, expect false.
        return FormMain.SusiActivatePowerSchemeByID(id, 0, 0);
    }

    [Fact]
    public void StartShowsTheActiveSchemeInWords()
    {
        Open();
        ComboBox schemes = Ui.Find<ComboBox>(main, "comboBoxSchemeName");

        Assert.Equal("SUSI Power Manager", main.Text);
        Assert.Equal(4, Ui.Find<TabControl>(main, "tabControl1").TabCount);
        // The three seeded schemes in library order; the active one is selected at start.
        Assert.Equal(new[] { "Always On", "Portable/Laptop", "Presentation" }, schemes.Items.Cast<string>());
        Assert.Equal("Portable/Laptop", schemes.SelectedItem);
        Assert.Equal(System.Drawing.Color.DodgerBlue, Ui.Find<Label>(main, "labelACPower").ForeColor);
        // description "17459A42N25133435NN"
        Assert.Equal("Optimal", Ui.Text(main, "labelACCPUSpeed"));
        Assert.Equal("100%", Ui.Text(main, "labelACDisplayBrightness"));
        // Idle brightness joins a level from szArrayBrightness with a time from
        // szArrayIdleBrightness.
        Assert.Equal("80% after 10 minutes", Ui.Text(main, "labelACIdleDisplayBrightness"));
        Assert.Equal("After 45 minutes", Ui.Text(main, "labelACIdleDisplay"));
        Assert.Equal("After 1 hour", Ui.Text(main, "labelACIdleDisk"));
        Assert.Equal("After 10 minutes", Ui.Text(main, "labelACIdleSystemStandby"));
        Assert.Equal("After 25 minutes", Ui.Text(main, "labelACIdleSystemHibernation"));
        Assert.Equal("Power saving", Ui.Text(main, "labelDCCPUSpeed"));
        Assert.Equal("60% after 2 minutes", Ui.Text(main, "labelDCIdleDisplayBrightness"));
        Assert.Equal("After 5 minutes", Ui.Text(main, "labelDCIdleSystemStandby"));
        Assert.Equal("After 45 minutes", Ui.Text(main, "labelDCIdleSystemHibernation"));
    }

    [Fact]
    public void PickingASchemeShowsItAndLocksEditForALockedOne()
    {
        Open();
        ComboBox schemes = Ui.Find<ComboBox>(main, "comboBoxSchemeName");

        // Index 0 is a locked scheme: its settings show, but Edit and Delete are disabled; the
        // unlocked Presentation scheme at index 2 enables both.
        schemes.SelectedIndex = 0;
        Assert.Equal("Maximum performance", Ui.Text(main, "labelACCPUSpeed"));
        Assert.Equal("Never", Ui.Text(main, "labelACIdleDisplayBrightness"));
        Assert.Equal("Never", Ui.Text(main, "labelACIdleSystemStandby"));
        Assert.Equal("Never", Ui.Text(main, "labelACIdleSystemHibernation"));
        Assert.False(Ui.Find<Button>(main, "buttonSchemeEdit").Enabled);
        Assert.False(Ui.Find<Button>(main, "buttonSchemeDelete").Enabled);

        schemes.SelectedIndex = 2;
        Assert.True(Ui.Find<Button>(main, "buttonSchemeEdit").Enabled);
        Assert.True(Ui.Find<Button>(main, "buttonSchemeDelete").Enabled);
    }

    [Fact]
    public void NewCreatesTheSchemeAtTheTopOfTheList()
    {
        Open();
        // The dialog opens with default settings; OK with a name adds the scheme at index 0 and
        // selects it.
        Ui.Modal(() => Ui.Click(main, "buttonSchemeNew"), dialog =>
        {
            Assert.Equal("Enter new scheme settings", Ui.Text(dialog, "labelSchemeSettings"));
            Assert.Equal("Optimal", Ui.Text(dialog, "comboBoxPSACCPUSpeed"));
            Assert.Equal("Never", Ui.Text(dialog, "comboBoxPSACIdleSystemHibernation"));
            Ui.Find<TextBox>(dialog, "textBoxPSSchemeName").Text = "Night";
            Ui.Click(dialog, "buttonPSOK");
        });

        ComboBox schemes = Ui.Find<ComboBox>(main, "comboBoxSchemeName");
        Assert.Equal(4, schemes.Items.Count);
        Assert.Equal("Night", schemes.SelectedItem);
        Assert.Equal("Optimal", Ui.Text(main, "labelACCPUSpeed"));
        Assert.Equal("After 5 minutes", Ui.Text(main, "labelDCIdleSystemStandby"));
        Assert.Equal("Never", Ui.Text(main, "labelDCIdleSystemHibernation"));
        // The new scheme's ID, read from the buffer, must be one the library can activate.
        Assert.True(LibraryHolds(SchemeID(0)));
    }

    [Fact]
    public void NewWithANameTheLibraryRefusesStaysOpenAndCancelChangesNothing()
    {
        Open();
        Ui.Modal(() => Ui.Click(main, "buttonSchemeNew"), dialog =>
        {
            TextBox name = Ui.Find<TextBox>(dialog, "textBoxPSSchemeName");
            name.Text = "x";
            // The name is typed and then cleared, so OK is pressed with an empty name; the library
            // refuses it, and the dialog shows the failure and stays open.
            name.Text = "";
            Ui.Modal(() => Ui.Click(dialog, "buttonPSOK"), box =>
            {
                Assert.Equal("SusiNewPowerScheme failed", Ui.Message(box));
                Ui.Answer(box, "OK");
            });
            Assert.True(dialog.Visible);
            Ui.Click(dialog, "buttonPSCancel");
        });

        // Cancel after the refusal leaves the three schemes and the active selection.
        Assert.Equal(3, Ui.Find<ComboBox>(main, "comboBoxSchemeName").Items.Count);
        Assert.Equal("Portable/Laptop", Ui.Text(main, "comboBoxSchemeName"));
    }

    [Fact]
    public void EditShowsTheSchemeAndStoresTheChangedSettings()
    {
        Open();
        Ui.Find<ComboBox>(main, "comboBoxSchemeName").SelectedIndex = 2;
        uint oldID = SchemeID(2);

        Ui.Modal(() => Ui.Click(main, "buttonSchemeEdit"), dialog =>
        {
            Assert.Equal("Edit scheme settings", Ui.Text(dialog, "labelSchemeSettings"));
            Assert.Equal("Presentation", Ui.Text(dialog, "textBoxPSSchemeName"));
            Assert.Equal("Maximum performance", Ui.Text(dialog, "comboBoxPSACCPUSpeed"));
            Assert.Equal("Never", Ui.Text(dialog, "comboBoxPSDCIdleSystemStandby"));
            // Index 2 of szArrayBrightness is 50% and index 3 of the standby list is the 5-minute
            // text; the hibernation list then starts one step later, at 10 minutes.
            Ui.Find<ComboBox>(dialog, "comboBoxPSACDisplayBrightness").SelectedIndex = 2;
            Ui.Find<ComboBox>(dialog, "comboBoxPSDCIdleSystemStandby").SelectedIndex = 3;
            // the hibernation list starts after the standby time
            Assert.Equal("After 10 minutes", Ui.Find<ComboBox>(dialog, "comboBoxPSDCIdleSystemHibernation").Items[0]);
            Ui.Click(dialog, "buttonPSOK");
        });

        Assert.Equal("Presentation", Ui.Text(main, "comboBoxSchemeName"));
        Assert.Equal("50%", Ui.Text(main, "labelACDisplayBrightness"));
        Assert.Equal("After 5 minutes", Ui.Text(main, "labelDCIdleSystemStandby"));
        Assert.Equal("After 10 minutes", Ui.Text(main, "labelDCIdleSystemHibernation"));
        // Storing the edit gives the scheme a new ID: the old one can no longer be activated,
        // while the one now at index 2 can.
        Assert.False(LibraryHolds(oldID));
        Assert.True(LibraryHolds(SchemeID(2)));

        // a dialog opened again is set up for what is asked now, not for the edit before
        Ui.Modal(() => Ui.Click(main, "buttonSchemeNew"), dialog =>
        {
            Assert.Equal("Enter new scheme settings", Ui.Text(dialog, "labelSchemeSettings"));
            Assert.Equal("", Ui.Text(dialog, "textBoxPSSchemeName"));
            Ui.Click(dialog, "buttonPSCancel");
        });
    }

    [Fact]
    public void DeleteAsksThenRemovesTheSchemeAndActivatesTheFirst()
    {
        Open();
        ComboBox schemes = Ui.Find<ComboBox>(main, "comboBoxSchemeName");
        schemes.SelectedIndex = 2;
        uint id = SchemeID(2);

        // Answering No keeps all three schemes and the active one, whose remaining time stays at
        // most 600 seconds.
        Ui.Modal(() => Ui.Click(main, "buttonSchemeDelete"), box => Ui.Answer(box, "No"));
        Assert.Equal(3, schemes.Items.Count);
        Assert.True(TimeRemaining() <= 600);

        Ui.Modal(() => Ui.Click(main, "buttonSchemeDelete"), box =>
        {
            Assert.Equal("Are you sure want to delete this power scheme?", Ui.Message(box));
            Ui.Answer(box, "Yes");
        });
        // Yes removes the scheme, selects the first and makes it active, which a remaining time
        // over 21600 seconds bears out.
        Assert.Equal(new[] { "Always On", "Portable/Laptop" }, schemes.Items.Cast<string>());
        Assert.Equal(0, schemes.SelectedIndex);
        Assert.Equal("Maximum performance", Ui.Text(main, "labelACCPUSpeed"));
        Assert.False(LibraryHolds(id));
        Assert.True(TimeRemaining() > 21600);
    }

    [Fact]
    public void ApplyActivatesTheSelectedScheme()
    {
        Open();
        // Selecting a scheme alone changes nothing in the library; only Apply activates it,
        // raising the remaining time past 21600 seconds.
        Assert.True(TimeRemaining() <= 600);
        Ui.Find<ComboBox>(main, "comboBoxSchemeName").SelectedIndex = 0;

        Ui.Click(main, "buttonApply");

        Assert.True(TimeRemaining() > 21600);
    }

    [Fact]
    public void CpuInformationIsRefreshedEverySecond()
    {
        Open();
        Calvato.Windows.Forms.PerformanceChart chart = Ui.Find<Calvato.Windows.Forms.PerformanceChart>(main, "performanceChart1");

        // The time label starts as --- sec and, once filled, lies within 590 to 600 seconds.
        // Without a duty the current speed equals the maximum, so the ratio is 100 % and serie 1's
        // newest value is 100.
        Assert.True(Ui.Wait(() => Ui.Text(main, "labelTimeRemain") != "--- sec", 7));
        Assert.InRange(int.Parse(Ui.Text(main, "labelTimeRemain").Replace(" sec", "")), 590, 600);
        Assert.Matches(@"^\d+ %$", Ui.Text(main, "labelCPULoad"));
        Assert.Equal(Ui.Text(main, "labelCPUMaxSpeed"), Ui.Text(main, "labelCPUCurrentSpeed"));
        Assert.Equal("100 %", Ui.Text(main, "labelCPUSpeedRatio"));
        Assert.Equal("None", Ui.Text(main, "labelCurrentTHTL"));
        Assert.True(chart.Series[0].Count > 0);
        Assert.Equal(100m, chart.Series[1][0]);
    }

    [Fact]
    public void DutyAppliedOnPowerEventsSlowsTheSpeedShown()
    {
        Open();
        // Of the eight szArrayTHTLDuty texts the list holds four, so an entry is picked by its
        // text, not by its index in szArrayTHTLDuty.
        ComboBox duties = Ui.Find<ComboBox>(main, "comboBoxPowerEventTHTL");
        // the platform supports only some duties: the list holds those, and an entry applies its own duty
        Assert.Equal(new[] { "None", "50.0 %", "75.0 %", "25.0 %" }, duties.Items.Cast<string>());
        Ui.Find<TabControl>(main, "tabControl1").SelectedIndex = 2;
        try
        {
            duties.SelectedItem = "25.0 %";
            Ui.Click(main, "buttonApply");

            Assert.True(Ui.Wait(() => Ui.Text(main, "labelCurrentTHTL") == "25.0 %", 3));
            int max = int.Parse(Ui.Text(main, "labelCPUMaxSpeed").Replace(" MHz", ""));
            // A 25.0 % duty makes the current speed three quarters of the maximum by integer
            // division, for example 2000 MHz gives 1500 MHz, and the ratio 75 %.
            Assert.True(Ui.Wait(() => Ui.Text(main, "labelCPUCurrentSpeed") == (max * 3 / 4) + " MHz", 3));
            Assert.Equal("75 %", Ui.Text(main, "labelCPUSpeedRatio"));
        }
        finally
        {
            // Restores the duty None and applies it, so a failing assertion does not leave the
            // platform slowed for later tests.
            duties.SelectedIndex = 0;
            Ui.Click(main, "buttonApply");
        }
    }

    [Fact]
    public void SchedulerDueExitsAndHandsOnTheAction()
    {
        StringWriter output = new StringWriter();
        TextWriter console = Console.Out;
        // Console output is captured because WindowsController.ExitWindows writes the action it
        // receives there; the old writer is put back in finally.
        Console.SetOut(output);
        try
        {
            Ui.Run(() => Application.Run(new FormMain()), form =>
            {
                Ui.Find<TabControl>(form, "tabControl1").SelectedIndex = 3;
                // Index 2 of szArrayShutdownEvent is Restart; after 2 seconds the scheduler calls
                // ExitWindows, which writes the Reboot option with force false.
                Ui.Find<ComboBox>(form, "comboBoxSchedulerEvent").SelectedIndex = 2;
                Ui.Find<CheckBox>(form, "checkBoxSchedulerAfter").Checked = true;
                Ui.Find<NumericUpDown>(form, "numericUpDownSchedulerSec").Value = 2;
                Ui.Click(form, "buttonApply");

                Assert.Equal("Restart", Ui.Text(form, "labelSchedulerEvent"));
                Assert.Equal("Time left:", Ui.Text(form, "labelTimeNowText"));
                // While a schedule runs, the time and action inputs are disabled.
                Assert.False(Ui.Find<NumericUpDown>(form, "numericUpDownSchedulerSec").Enabled);
                Assert.False(Ui.Find<ComboBox>(form, "comboBoxSchedulerEvent").Enabled);
            });
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.Contains("ExitWindows: Reboot, force: False", output.ToString());
    }

    [Fact]
    public void SchedulerByDateShowsTheTimesAndStopUnlocks()
    {
        Open();
        DateTimePicker at = Ui.Find<DateTimePicker>(main, "dateTimePickerScheduler");
        Ui.Find<TabControl>(main, "tabControl1").SelectedIndex = 3;
        Ui.Find<CheckBox>(main, "checkBoxSchedulerAt").Checked = true;
        // An hour ahead with the default action at index 0, Lock up; the due label shows the
        // picker value in its default ToString form.
        at.Value = DateTime.Now.AddHours(1);

        Ui.Click(main, "buttonApply");
        Assert.Equal("Lock up", Ui.Text(main, "labelSchedulerEvent"));
        Assert.Equal("Time due:", Ui.Text(main, "labelTimeDueText"));
        Assert.Equal(at.Value.ToString(), Ui.Text(main, "labelTimeDue"));
        Assert.False(at.Enabled);
        Assert.True(Ui.Wait(() => Ui.Text(main, "labelTimeNow") != "", 2));

        // Pause clears the action and due time, unlocks the inputs and disables itself.
        Ui.Click(main, "buttonSchedulerPause");
        Assert.Equal("No action", Ui.Text(main, "labelSchedulerEvent"));
        Assert.Equal("", Ui.Text(main, "labelTimeDue"));
        Assert.True(at.Enabled);
        Assert.True(Ui.Find<ComboBox>(main, "comboBoxSchedulerEvent").Enabled);
        Assert.False(Ui.Find<Button>(main, "buttonSchedulerPause").Enabled);
    }

    [Fact]
    public void SchedulerRefusesNoTimeAndATimePast()
    {
        Open();
        DateTimePicker at = Ui.Find<DateTimePicker>(main, "dateTimePickerScheduler");
        Ui.Find<TabControl>(main, "tabControl1").SelectedIndex = 3;

        Ui.Find<CheckBox>(main, "checkBoxSchedulerAfter").Checked = true;
        // After with no time set is refused with a message, and the action stays editable.
        Ui.Modal(() => Ui.Click(main, "buttonApply"), box =>
        {
            Assert.Equal("Please specify proper time!", Ui.Message(box));
            Ui.Answer(box, "OK");
        });
        Assert.True(Ui.Find<ComboBox>(main, "comboBoxSchedulerEvent").Enabled);

        Ui.Find<CheckBox>(main, "checkBoxSchedulerAt").Checked = true;
        DateTime past = DateTime.Now.AddMinutes(-5);
        at.Value = past;
        Ui.Modal(() => Ui.Click(main, "buttonApply"), box =>
        {
            Assert.StartsWith("Selected data/time has elasped", Ui.Message(box));
            Ui.Answer(box, "OK");
        });
        // A past date is refused and the picker is moved forward, to a time more than four minutes
        // after the refused one; no schedule starts, so Pause stays disabled.
        Assert.True(at.Value > past.AddMinutes(4));
        Assert.False(Ui.Find<Button>(main, "buttonSchedulerPause").Enabled);
    }

    [Fact]
    public void CancelClosesTheWindowAndUninitialisesTheLibrary()
    {
        // Cancel closes the window; afterwards the library no longer accepts activation.
        Ui.Run(() => Application.Run(new FormMain()), form => Ui.Click(form, "buttonCancel"));

        Assert.False(LibraryHolds(1));
    }

    [Fact]
    public void FpgaDemoStartsTheSameMainWindow()
    {
        // Main of SusiFPGADemo.Program is static and not public, so it is found by reflection in
        // the FPGAComm_DEMO assembly and invoked with no arguments.
        MethodInfo start = Assembly.Load("FPGAComm_DEMO").GetType("SusiFPGADemo.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
        string shown = null;

        Ui.Run(() => start.Invoke(null, null), form =>
        {
            shown = form.Text + ": " + Ui.Text(form, "comboBoxSchemeName");
            Ui.Click(form, "buttonOK");
        });

        // The demo shows the same main window with the active scheme selected; OK closes it and,
        // as after Cancel, the library refuses activation.
        Assert.Equal("SUSI Power Manager: Portable/Laptop", shown);
        Assert.False(LibraryHolds(1));
    }
}
