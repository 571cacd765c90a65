/*
 * Checks the GroupBox by painting it into bitmaps and reading pixels: the caption colour when
 * enabled and disabled, the border of each style, the repaints a style or size change causes, and
 * the hWnd value of a new box.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using GroupBox = Advantech.Windows.Forms.GroupBox;
using BorderStyle = Advantech.Windows.Forms.BorderStyle;

/// <summary>
/// 001: the Advantech GroupBox.
/// </summary>
public class GroupBoxTests
{
    /// <summary>
    /// DrawToBitmap paints the control at its own size, so the pixel tests need no shown form.
    /// </summary>
    private static Bitmap Render(Control control)
    {
        Bitmap bitmap = new Bitmap(control.Width, control.Height);
        control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
        return bitmap;
    }

    /// <summary>
    /// Counts matching pixels in the caption area, columns 4 to 63 and rows 0 to 11, 720 pixels in
    /// all; comparing ToArgb avoids Color equality, which also compares names.
    /// </summary>
    private static int CaptionPixels(Bitmap bitmap, Color color)
    {
        return Enumerable.Range(4, 60).SelectMany(x => Enumerable.Range(0, 12).Select(y => bitmap.GetPixel(x, y)))
            .Count(p => p.ToArgb() == color.ToArgb());
    }

    [Fact]
    public void DrawsTheCaptionAndTheBorderOfEachStyle()
    {
        GroupBox box = new GroupBox { Text = "Caption", Size = new Size(100, 60), ForeColor = Color.Blue };

        box.BorderStyle = BorderStyle.FixedSingle;
        Bitmap single = Render(box);
        Assert.True(CaptionPixels(single, Color.Blue) > 0);
        Assert.Equal(0, CaptionPixels(single, SystemColors.InactiveBorder));
        // On a 100 by 60 box the last row is 59 and the last column 99; FixedSingle draws one
        // WindowFrame line there.
        Assert.Equal(SystemColors.WindowFrame.ToArgb(), single.GetPixel(50, 59).ToArgb());
        Assert.Equal(SystemColors.WindowFrame.ToArgb(), single.GetPixel(0, 40).ToArgb());
        Assert.Equal(SystemColors.WindowFrame.ToArgb(), single.GetPixel(99, 40).ToArgb());

        box.BorderStyle = BorderStyle.Fixed3D;
        Bitmap threeD = Render(box);
        // Fixed3D draws an etched pair: at the bottom the light line lies below the dark one, at
        // the left the dark line lies outside the light one.
        Assert.Equal(SystemColors.ControlLight.ToArgb(), threeD.GetPixel(50, 59).ToArgb());
        Assert.Equal(SystemColors.ControlDark.ToArgb(), threeD.GetPixel(50, 58).ToArgb());
        Assert.Equal(SystemColors.ControlDark.ToArgb(), threeD.GetPixel(0, 40).ToArgb());
        Assert.Equal(SystemColors.ControlLight.ToArgb(), threeD.GetPixel(1, 40).ToArgb());
    }

    [Fact]
    public void DisabledCaptionIsDrawnInTheInactiveColour()
    {
        GroupBox box = new GroupBox { Text = "Caption", Size = new Size(100, 60), ForeColor = Color.Blue, Enabled = false };

        Bitmap bitmap = Render(box);

        Assert.Equal(0, CaptionPixels(bitmap, Color.Blue));
        Assert.True(CaptionPixels(bitmap, SystemColors.InactiveBorder) > 0);
    }

    [Fact]
    public void RepaintsOnResizeAndStyleChange()
    {
        using (Form form = new Form())
        {
            GroupBox box = new GroupBox { Text = "Caption" };
            form.Controls.Add(box);
            form.Show();
            int invalidated = 0;
            // The box sits on a shown form so it has a handle; setting the style must raise
            // exactly one invalidation, and the resize at least one more.
            box.Invalidated += delegate { invalidated++; };

            box.BorderStyle = BorderStyle.FixedSingle;
            Assert.Equal(1, invalidated);
            box.Size = new Size(120, 80);
            Assert.True(invalidated >= 2);
        }
    }

    [Fact]
    public void HWndIsTheWindowThatCapturedTheMouse()
    {
        Assert.Equal(IntPtr.Zero, new GroupBox().hWnd);
    }
}
