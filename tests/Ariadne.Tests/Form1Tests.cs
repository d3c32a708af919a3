using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WindowsApplication1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// labirintus.htm, columns 1-7 and rows 0-4 of the grid (F wall, U empty, N arrow, T item,
// S monster, C star, K talkerd, Z sulyzo, O oshall):
//   F F F F F F F
//   F U U N U T F
//   F U F U U U F
//   F S C K Z O F
//   F F F F F F F
public class Form1Tests : IDisposable
{
    private static readonly string mappa = AppDomain.CurrentDomain.BaseDirectory;
    private Form1 form;

    public void Dispose()
    {
        if (form != null)
        {
            form.Dispose();
        }
    }

    private void Megnyit(string fajl)
    {
        form = new Form1();
        form.Show();
        form.TextBox1.Text = mappa + fajl;
        form.Button2.Enabled = true;
        form.Button2.PerformClick();
        Application.DoEvents();
    }

    // Runs modalis, and teendo once from the message loop that it runs (Application.Run or a modal dialog);
    // a loop still running six seconds on is closed and fails the test.
    private static void Majd(Action teendo, Action modalis)
    {
        Exception hiba = null;
        int tik = 0;
        var idozito = new Timer { Interval = 300 };
        idozito.Tick += (s, e) =>
        {
            try
            {
                if (++tik == 1)
                {
                    teendo();
                }
                else if (tik == 20)
                {
                    throw new TimeoutException("the message loop did not end");
                }
            }
            catch (Exception ex)
            {
                hiba = ex;
                foreach (Form nyitott in Application.OpenForms.Cast<Form>().ToArray())
                {
                    nyitott.Close();
                }
            }
        };
        idozito.Start();
        modalis();
        idozito.Dispose();
        if (hiba != null)
        {
            System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(hiba).Throw();
        }
    }

    // A click of the mouse on the cell, as the grid gets it.
    private void Kattint(int oszlop, int sor)
    {
        var grid = form.grid;
        int x = (2 * oszlop + 1) * grid.Width / 68;
        int y = (2 * sor + 1) * grid.Height / 42;
        var wndProc = typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
        foreach (int uzenet in new[] { 0x201, 0x202 })
        {
            wndProc.Invoke(grid, new object[] { Message.Create(grid.Handle, uzenet, (IntPtr)1, (IntPtr)((y << 16) | x)) });
        }
    }

    private Bitmap Terkep()
    {
        var kep = new Bitmap(form.grid.Width, form.grid.Height);
        form.grid.DrawToBitmap(kep, new Rectangle(Point.Empty, kep.Size));
        return kep;
    }

    private Color Cella(int oszlop, int sor)
    {
        using (var kep = Terkep())
        {
            return kep.GetPixel((2 * oszlop + 1) * kep.Width / 68, (2 * sor + 1) * kep.Height / 42);
        }
    }

    private static Color Szin(string gif)
    {
        using (var kep = new Bitmap(mappa + "gif/" + gif + ".gif"))
        {
            return kep.GetPixel(0, 0);
        }
    }

    private string Lepesek(int sor)
    {
        var elem = form.ListView1.Items[sor];
        return string.Join("|", elem.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)).TrimEnd(' ', '|');
    }

    [Fact]
    public void StartOpensTheWindowWithItsIconAndLoadsTheTiles()
    {
        Majd(() =>
        {
            form = (Form1)Application.OpenForms.Cast<Form>().Single();
            Assert.Equal("Ariadne 0.6", form.Text);
            Assert.Equal(new Size(16, 16), form.Icon.Size);
            Assert.True(form.grid.Visible && form.ListView1.Visible && form.Button8.Visible);
            form.Close();
        }, () => typeof(Form1).Assembly.EntryPoint.Invoke(null, null));
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void FileDialogFiltersOnHtmAndEnablesFeldolgoz()
    {
        form = new Form1();
        form.Show();
        Assert.False(form.Button2.Enabled);
        string[] szurok = null;
        Majd(() =>
        {
            var vezerlok = Vezerlok(Application.OpenForms.Cast<Form>().Single(f => f != form)).ToList();
            szurok = vezerlok.OfType<ComboBox>().SelectMany(c => c.Items.Cast<object>()).Select(o => o.ToString()).ToArray();
            vezerlok.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = mappa + "labirintus.htm";
            vezerlok.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
        }, form.Button1.PerformClick);
        Assert.Contains(".HTM files (*.HTM)", szurok);
        Assert.Equal(mappa + "labirintus.htm", form.TextBox1.Text);
        Assert.True(form.Button2.Enabled);
    }

    private static System.Collections.Generic.IEnumerable<Control> Vezerlok(Control szulo)
    {
        return szulo.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Vezerlok(c)));
    }

    [Fact]
    public void FeldolgozDrawsEachCellsTileWithRowAndColumnNumbers()
    {
        Megnyit("labirintus.htm");
        Assert.Equal(Szin("fal1"), Cella(1, 0));
        Assert.Equal(Szin("ures"), Cella(2, 1));
        Assert.Equal(Szin("nyil"), Cella(4, 1));
        Assert.Equal(Szin("targy"), Cella(6, 1));
        Assert.Equal(Szin("szorny"), Cella(2, 3));
        Assert.Equal(Szin("csillag"), Cella(3, 3));
        Assert.Equal(Szin("talkerd"), Cella(4, 3));
        Assert.Equal(Szin("sulyzo"), Cella(5, 3));
        Assert.Equal(Szin("oshall"), Cella(6, 3));
        Assert.Equal(Szin("f0"), Cella(0, 0));
        Assert.Equal(Szin("f4"), Cella(0, 4));
        Assert.Equal(Szin("f0"), Cella(1, 5));
        Assert.Equal(Szin("f6"), Cella(7, 5));
        Assert.Equal(form.grid.BackColor.ToArgb(), Cella(8, 1).ToArgb());
    }

    [Fact]
    public void RacsShowsAndHidesTheGridLines()
    {
        Megnyit("labirintus.htm");
        Func<bool> vonal = () =>
        {
            using (var kep = Terkep())
            {
                int y = kep.Height / 42;
                return Enumerable.Range(kep.Width / 68, kep.Width / 34).Any(x => kep.GetPixel(x, y).ToArgb() == Color.White.ToArgb());
            }
        };
        Assert.True(vonal());
        form.CheckBox1.Checked = false;
        Assert.False(vonal());
        form.CheckBox1.Checked = true;
        Assert.True(vonal());
    }

    [Fact]
    public void ClicksRecordTheStartAndEachStep()
    {
        Megnyit("labirintus.htm");
        Kattint(5, 2);
        Assert.Equal("Utolsó lépés: (4;2)", form.Label3.Text);
        Kattint(5, 1);
        Kattint(6, 1);
        Kattint(6, 2);
        Kattint(5, 2);
        Assert.True(form.Label3.Visible);
        Assert.Equal("Utolsó lépés: (4;2)", form.Label3.Text);
        Assert.Equal("m|4|2|1234", Lepesek(0));
    }

    [Fact]
    public void WallIsRefusedNonNeighbourIsIgnoredArrowIsEnteredWithoutAStep()
    {
        Megnyit("labirintus.htm");
        Kattint(2, 2);
        Kattint(3, 2);
        Kattint(2, 1);
        Assert.Equal("m|1|2|1", Lepesek(0));
        Kattint(3, 1);
        Kattint(4, 1);
        Assert.Equal("Utolsó lépés: (3;1)", form.Label3.Text);
        Assert.Equal("m|1|2|12", Lepesek(0));
        Kattint(5, 1);
        Kattint(2, 3);
        Assert.Equal("m|1|2|122", Lepesek(0));
        Kattint(5, 2);
        Assert.Equal("m|1|2|1223", Lepesek(0));
    }

    [Fact]
    public void StepStringMovesToTheNextColumnAtFiveDigitsOrFrom2999()
    {
        Megnyit("labirintus.htm");
        Kattint(5, 1);
        foreach (int oszlop in new[] { 6, 5, 6, 5, 6, 5, 6, 5, 6, 5 })
        {
            Kattint(oszlop, 1);
        }
        Assert.Equal("m|4|1|24242|4242|4", Lepesek(0));
    }

    [Fact]
    public void CommandsAddTheirCodesAndKilepStartsAnew()
    {
        Megnyit("labirintus.htm");
        Kattint(2, 1);
        form.Button4.PerformClick();
        Kattint(3, 1);
        form.Button5.PerformClick();
        form.TextBox3.Text = "123";
        form.Button6.PerformClick();
        Assert.Equal("m|1|1|5|2|1|7", Lepesek(0));
        Assert.Equal("m|8123", Lepesek(1));
        Assert.Equal("", form.TextBox3.Text);
        form.TextBox3.Text = "12345678901";
        form.Button6.PerformClick();
        Assert.Equal("m|8123|812345678901", Lepesek(1));
    }

    [Fact]
    public void TorolTakesBackTheLastEntryAndThePosition()
    {
        Megnyit("labirintus.htm");
        form.Button7.PerformClick();
        Assert.Equal("", Lepesek(0));
        Assert.False(form.Label3.Visible);
        Kattint(5, 2);
        Kattint(5, 1);
        form.Button7.PerformClick();
        Assert.Equal("m|4|2", Lepesek(0));
        Assert.Equal("Utolsó lépés: (4;2)", form.Label3.Text);
        Kattint(6, 2);
        Assert.Equal("m|4|2|2", Lepesek(0));
        form.Button7.PerformClick();
        form.Button7.PerformClick();
        Assert.False(form.Label3.Visible);
        Kattint(6, 1);
        Assert.Equal("m|5|1", Lepesek(0));
    }

    [Fact]
    public void UtvonalWalksTheRouteWithTheMarkerThenRedrawsTheMap()
    {
        Megnyit("labirintus.htm");
        Kattint(5, 2);
        Kattint(5, 1);
        Kattint(6, 1);
        form.TextBox3.Text = "abc";
        form.Button6.PerformClick();
        var helyek = new System.Collections.Generic.List<Point>();
        form.Timer1.Tick += (s, e) =>
        {
            foreach (var hely in new[] { new Point(5, 2), new Point(5, 1), new Point(6, 1) })
            {
                if (Cella(hely.X, hely.Y) == Szin("f33"))
                {
                    helyek.Add(hely);
                }
            }
        };
        var ora = System.Diagnostics.Stopwatch.StartNew();
        form.Button8.PerformClick();
        Assert.True(ora.ElapsedMilliseconds >= 3 * 350);
        Assert.Equal(new[] { new Point(5, 2), new Point(5, 1), new Point(6, 1) }, helyek.Take(3));
        Assert.Equal(Szin("targy"), Cella(6, 1));
    }

    [Fact]
    public void ExitEndsTheProgram()
    {
        Majd(() =>
        {
            form = (Form1)Application.OpenForms.Cast<Form>().Single();
            form.Button3.PerformClick();
        }, () => typeof(Form1).Assembly.EntryPoint.Invoke(null, null));
        Assert.True(form.IsDisposed);
        Assert.Empty(Application.OpenForms.Cast<Form>());
    }

    [Fact]
    public void OvModsReportIsRefusedWithAMessageAndTheWindowCloses()
    {
        form = new Form1();
        form.Show();
        form.TextBox1.Text = mappa + "ovmods.htm";
        form.Button2.Enabled = true;
        string uzenet = null;
        Majd(() =>
        {
            var dialogus = Application.OpenForms.Cast<Form>().Single(f => f != form);
            uzenet = dialogus.GetType().Name;
            dialogus.Close();
        }, form.Button2.PerformClick);
        Assert.Contains("MessageBox", uzenet);
        Assert.True(form.IsDisposed);
    }
}
