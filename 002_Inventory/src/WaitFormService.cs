/*
 * A single shared progress window held in static fields. Show creates the window only when none
 * exists or the old one was disposed, shows it without blocking, and repaints it at once. SetText
 * changes the label and does nothing before the first Show.
 */
using System.Drawing;
using System.Windows.Forms;

/// <summary>等待提示：Show() 显示一个不阻塞的小窗，SetText 改其中的文字。</summary>
public static class WaitFormService
{
    private static Form frm;
    private static Label lbl;

    public static void Show()
    {
        // A disposed window is rebuilt rather than reused.
        if (frm == null || frm.IsDisposed)
        {
            frm = new Form { FormBorderStyle = FormBorderStyle.FixedToolWindow, ControlBox = false, ShowInTaskbar = false, TopMost = true, StartPosition = FormStartPosition.CenterScreen, Size = new Size(360, 90), Text = "请稍候" };
            lbl = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            frm.Controls.Add(lbl);
        }
        frm.Show();
        // Refresh paints immediately instead of waiting for the message loop, so the window
        // appears even while the caller keeps working.
        frm.Refresh();
    }

    public static void SetText(string text)
    {
        // Calls made before the first Show, or after the label is disposed, are ignored.
        if (lbl == null || lbl.IsDisposed) return;
        lbl.Text = text;
        // Forces the new text to paint at once.
        lbl.Refresh();
    }
}
