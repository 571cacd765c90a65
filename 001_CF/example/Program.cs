/*
 * Builds a form holding two custom GroupBox controls side by side. The first has a single-line
 * border and holds a CheckBox. The second has a Fixed3D border, is disabled and holds a TextBox.
 * Once the form loads, the hWnd of each box is written to the console.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GroupBox = Advantech.Windows.Forms.GroupBox;
using GroupBoxBorderStyle = Advantech.Windows.Forms.BorderStyle;

namespace GroupBoxExample
{
    /// <summary>
    /// A GroupBox of each BorderStyle, the Fixed3D one disabled; writes their hWnd to standard output.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            GroupBox single = new GroupBox();
            single.Text = "FixedSingle";
            single.BorderStyle = GroupBoxBorderStyle.FixedSingle;
            // The box spans x 10 to 150 (140 wide). The second box starts at 160 and ends at 300,
            // so the 310-wide client area keeps a 10 px gap on each side.
            single.SetBounds(10, 10, 140, 100);
            single.Controls.Add(new CheckBox { Text = "Enabled", Location = new Point(12, 30) });

            GroupBox fixed3D = new GroupBox();
            fixed3D.Text = "Fixed3D, disabled";
            fixed3D.BorderStyle = GroupBoxBorderStyle.Fixed3D;
            fixed3D.Enabled = false;
            fixed3D.SetBounds(160, 10, 140, 100);
            fixed3D.Controls.Add(new TextBox { Text = "Disabled", Location = new Point(12, 30), Width = 110 });

            Form form = new Form { Text = "GroupBox example", ClientSize = new Size(310, 120) };
            form.Controls.Add(single);
            form.Controls.Add(fixed3D);
            // Printing waits for the form's Load event, which fires inside Application.Run just
            // before the form is first shown.
            form.Load += delegate
            {
                Console.WriteLine("FixedSingle hWnd: " + single.hWnd);
                Console.WriteLine("Fixed3D hWnd: " + fixed3D.hWnd);
            };
            Application.Run(form);
        }
    }
}
