/*
 * Drives Form1 through its real controls against a registry that each test empties first, then
 * checks both the stored values and the list rows. Start shows the form and pumps messages. Edit
 * opens Form2 for a slot and hands it to a callback that fills it in and presses OK or Cancel.
 * Values use Form2's names: ProgramN for the type, then ProgramN_name, _description, _path and _TD
 * or ProgramNweek.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Work_schedule;
using Xunit;

// Runs Form1 as the program does, on a registry kept under MONO_REGISTRY_PATH.
public class Form1Tests : IDisposable
{
    const string Key = "HKEY_LOCAL_MACHINE\\Work_Schedule";
    readonly Form1 form;

    public Form1Tests()
    {
        // throwOnMissing is false so a run with no stored key still passes; each test then starts
        // with no stored slots.
        Registry.LocalMachine.DeleteSubKeyTree("Work_Schedule", false);
        form = new Form1();
    }

    public void Dispose() { form.Dispose(); }

    ListView List { get { return form.Controls.OfType<ListView>().Single(); } }

    /// <summary>
    /// Searches child controls too, so controls inside the tab pages are found; throws if no
    /// control has that name.
    /// </summary>
    static T Find<T>(Form owner, string name) where T : Control { return (T)owner.Controls.Find(name, true)[0]; }

    static object Get(string name) { return Registry.GetValue(Key, name, null); }

    static void Pump()
    {
        // About 30 × 10 ms = 300 ms of message handling, so deferred events and timer ticks get
        // processed.
        for (int i = 0; i < 30; i++)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    string[] Row(int slot)
    {
        // Drops the first subitem, the item's own text, so index 0 is the "NO.N" column; slot is
        // 1-based.
        return List.Items[slot - 1].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text).ToArray();
    }

    void Start()
    {
        form.Show();
        Pump();
    }

    // Double-clicks a slot as listView1's ItemActivate does, and hands the dialog to the user.
    void Edit(int slot, Action<Form2> user)
    {
        // Started before the activation call so a tick can reach the dialog even if that call
        // returns only once the dialog closes; it stops before calling user, so user runs once.
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            Form2 dialog = Application.OpenForms.OfType<Form2>().FirstOrDefault();
            if (dialog == null || !dialog.Visible)
                return;
            timer.Stop();
            user(dialog);
        };
        timer.Start();
        List.Items[slot - 1].Selected = true;
        typeof(Form1).GetMethod("listView1_ItemActivate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { List, EventArgs.Empty });
        Pump();
    }

    [Fact]
    public void ListShowsEachSlotFromTheRegistry()
    {
        Registry.SetValue(Key, "Program1", "day");
        Registry.SetValue(Key, "Program1_name", "Backup");
        Registry.SetValue(Key, "Program1_description", "Copy");
        Registry.SetValue(Key, "Program1_path", "/bin/backup");
        Registry.SetValue(Key, "Program1_LT", "2026/12/01 08:00");
        Registry.SetValue(Key, "Program1_TD", "2026/12/15 08:30");
        Registry.SetValue(Key, "Program2", "week");
        Registry.SetValue(Key, "Program2_name", "Report");
        Registry.SetValue(Key, "Program2week", "Mon 09:00");
        Registry.SetValue(Key, "Program2_Enable", "Disable");
        Registry.SetValue(Key, "Program3", "day");
        Registry.SetValue(Key, "Program3_TD", "2026/12/15 08:30");
        Start();

        Assert.Equal(10, List.Items.Count);
        Assert.Equal(new[] { "NO.1", "Backup", "Copy", "/bin/backup", "2026/12/01 08:00", "2026/12/15 08:30", "N/A" }, Row(1));
        // Missing description, path and _LT show as empty, but a missing _TD or week value shows
        // as N/A.
        Assert.Equal(new[] { "NO.2", "Report", "", "", "", "N/A", "Mon 09:00" }, Row(2));
        // A slot with no name is unused, whatever else it holds.
        Assert.Equal(new[] { "NO.3", "N/A", "N/A", "N/A", "N/A", "N/A", "N/A" }, Row(3));
        Assert.Equal("NO.10", Row(10)[0]);
        // Only slot 1 is ticked: slot 2 holds _Enable = Disable and slot 3 is unused.
        Assert.Equal(new[] { true, false, false }, List.Items.Cast<ListViewItem>().Take(3).Select(i => i.Checked));
    }

    [Fact]
    public void TickingEnablesAndUntickingDisables()
    {
        Registry.SetValue(Key, "Program1", "day");
        Registry.SetValue(Key, "Program1_name", "Backup");
        Start();

        List.Items[0].Checked = false;
        Assert.Equal("Disable", Get("Program1_Enable"));
        List.Items[0].Checked = true;
        // Enabled is stored as the _Enable value being absent.
        Assert.Null(Get("Program1_Enable"));

        // An unused slot can't be ticked: the program undoes it.
        List.Items[1].Checked = true;
        // Pumps before checking, so an undo delivered through the message queue has run.
        Pump();
        Assert.False(List.Items[1].Checked);
        Assert.Equal("N/A", Row(2)[1]);
    }

    [Fact]
    public void DailyScheduleIsSavedAndListed()
    {
        string shownName = null;
        Start();
        Edit(3, dialog =>
        {
            shownName = Find<TextBox>(dialog, "textBox1").Text;
            Find<TextBox>(dialog, "textBox1").Text = "Backup";
            Find<TextBox>(dialog, "textBox2").Text = "Copy";
            Find<TextBox>(dialog, "textBox3").Text = "/bin/backup";
            Find<DateTimePicker>(dialog, "dateTimePicker1").Value = new DateTime(2026, 12, 15, 8, 30, 0);
            Find<Button>(dialog, "button1").PerformClick();
        });

        // The unused slot's N/A name reaches the dialog as an empty field.
        Assert.Equal("", shownName);
        // The dialog never writes _LT, so that column is empty.
        Assert.Equal(new[] { "NO.3", "Backup", "Copy", "/bin/backup", "", "2026/12/15 08:30", "N/A" }, Row(3));
        Assert.True(List.Items[2].Checked);
    }

    [Fact]
    public void WeeklyScheduleIsSavedListedAndReopensOnWeek()
    {
        int reopenedPage = -1;
        Start();
        Edit(4, dialog =>
        {
            Find<TextBox>(dialog, "textBox1").Text = "Report";
            Find<TabControl>(dialog, "tabControl1").SelectedIndex = 1;
            Find<CheckBox>(dialog, "checkBox2").Checked = true;
            Find<CheckBox>(dialog, "checkBox4").Checked = true;
            Find<DateTimePicker>(dialog, "dateTimePicker2").Value = new DateTime(2026, 12, 15, 8, 30, 0);
            Find<Button>(dialog, "button1").PerformClick();
        });
        // Mon and Wed come from checkBox2 and checkBox4 in Sun-to-Sat order, joined by a comma,
        // then a space and dateTimePicker2's HH:mm.
        Assert.Equal(new[] { "NO.4", "Report", "", "", "", "N/A", "Mon,Wed 08:30" }, Row(4));

        // Cancel writes nothing.
        Edit(4, dialog =>
        {
            reopenedPage = Find<TabControl>(dialog, "tabControl1").SelectedIndex;
            Find<TextBox>(dialog, "textBox1").Text = "Changed";
            Find<Button>(dialog, "button2").PerformClick();
        });
        // A slot saved as week reopens on the Week tab, index 1.
        Assert.Equal(1, reopenedPage);
        Assert.Equal("Report", Get("Program4_name"));
        Assert.Equal("Report", Row(4)[1]);
    }
}
