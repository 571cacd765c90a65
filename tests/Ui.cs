using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using SUSI_Power_Manager;

/// <summary>
/// Drives the windows as a user does: finds controls by name, answers modal windows.
/// </summary>
static class Ui
{
    /// <summary>
    /// Searches all nested controls. Single throws when the name is missing or occurs more than
    /// once.
    /// </summary>
    public static T Find<T>(Control root, string name) where T : Control
    {
        return (T)root.Controls.Find(name, true).Single();
    }

    public static string Text(Control root, string name)
    {
        return Find<Control>(root, name).Text;
    }

    public static void Click(Control root, string name)
    {
        Find<Button>(root, name).PerformClick();
    }

    /// <summary>Opens the main window as the program does, with its library loaded.</summary>
    public static FormMain OpenMain()
    {
        FormMain main = new FormMain();
        main.Show();
        // Lets the load handlers and the first paint run before the test acts.
        Application.DoEvents();
        return main;
    }

    /// <summary>Runs open, which shows a modal window, and hands that window to act.</summary>
    public static void Modal(Action open, Action<Form> act)
    {
        // Forms open beforehand are excluded, so a modal window already on screen is not taken for
        // the new one.
        Form[] before = Application.OpenForms.Cast<Form>().ToArray();
        When(open, f => f.Modal && !before.Contains(f), act);
    }

    /// <summary>Runs start, which runs the main window's message loop, and hands that window to act once it has loaded.</summary>
    public static void Run(Action start, Action<Form> act)
    {
        When(start, f => f is FormMain, act);
    }

    /// <summary>
    /// The timer starts before start because start blocks in a message loop, and Tick runs inside
    /// that loop. If no wanted form appears, start never returns.
    /// </summary>
    private static void When(Action start, Func<Form, bool> wanted, Action<Form> act)
    {
        ExceptionDispatchInfo error = null;
        using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
        {
            timer.Tick += delegate
            {
                // Only visible forms are taken, since a form can be listed before it is shown.
                Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && wanted(f));
                if (window == null) return;
                // Stops first so act, which may open a nested modal window, is not entered again
                // by later ticks.
                timer.Stop();
                try { act(window); }
                catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); window.Close(); }
            };
            timer.Start();
            start();
        }
        if (error != null) error.Throw();
    }

    /// <summary>The text of a message box (Mono's MessageBoxForm keeps it in msgbox_text).</summary>
    public static string Message(Form box)
    {
        return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
    }

    /// <summary>Answers a message box by one of its buttons.</summary>
    public static void Answer(Form box, string button)
    {
        // Mnemonic markers are removed, so "&Yes" matches "Yes".
        box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
    }

    /// <summary>Runs the message loop until the condition holds or the seconds pass.</summary>
    public static bool Wait(Func<bool> condition, double seconds)
    {
        DateTime end = DateTime.Now.AddSeconds(seconds);
        while (!condition() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        // Checked once more, so a condition met at the deadline still counts.
        return condition();
    }
}
