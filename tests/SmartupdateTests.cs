using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Smart_update;
using Xunit;
using static Harness;

public class SmartupdateTests
{
    const string ChipsetKey = @"SYSTEM\ControlSet001\Control\Class\{4D36E97D-E325-11CE-BFC1-08002BE10318}\0000";
    const string NoConnection = "Please check your internet connection first, then restart this application";

    static Form1 Started()
    {
        Form1 form = new Form1();
        Assert.Empty(Harness.Show(form));
        return form;
    }

    [Fact]
    public void Start_lists_installed_and_offered_versions()
    {
        using (Form1 form = Started())
        {
            Assert.Equal("P2542", Control<Label>(form, "modelLabel").Text);
            Button chipset = Control<Button>(form, "btn_chipset");
            Assert.Equal("9.4.0.1017", chipset.Text);
            Assert.True(chipset.Enabled && chipset.Visible);
            Assert.Contains("9.3.0.1019", Control<Label>(form, "chipsetold").Text);
            // current: greyed and disabled; installed newer or not installed: active; not offered: hidden
            Assert.False(Control<Button>(form, "btn_intelme").Enabled);
            Assert.Equal(System.Drawing.Color.Gray, Control<Button>(form, "btn_intelme").ForeColor);
            Assert.True(Control<Button>(form, "btn_intelrps").Enabled);
            Assert.True(Control<Button>(form, "btn_wifi").Enabled);
            Assert.False(Control<Button>(form, "btn_osd").Visible);
            Assert.True(Control<Control>(form, "customScrollbar1").Visible);
        }
    }

    [Theory]
    [InlineData("GIGABYTE", "P2542", "X86-based PC", "Smart Driver Agent only support Windows 8(64bit).")]
    [InlineData("GIGABYTE", "Q1234", "x64-based PC", "Smart Driver Agent does not support this model")]
    [InlineData("Another maker", "P2542", "x64-based PC", null)]
    public void Refuses_another_machine_with_its_notice(string manufacturer, string model, string systemType, string notice)
    {
        File.Delete(@"C:\Windows\temp\modelname.xml");
        using (Harness.Machine(manufacturer, model, systemType))
        {
            Form1 form = new Form1();
            var texts = Harness.Show(form);
            Assert.Equal(notice != null ? new[] { notice } : new string[0], texts);
            Assert.True(Harness.Pump(() => form.IsDisposed, 5));
            Assert.Equal("1", Harness.Rotation());
            // the start ends with the refusal: no catalogue is fetched
            Assert.False(File.Exists(@"C:\Windows\temp\modelname.xml"));
        }
    }

    [Fact]
    public void Refuses_to_start_without_connection()
    {
        using (Harness.NoConnection())
        {
            Form1 form = new Form1();
            Assert.Equal(new[] { NoConnection }, Harness.Show(form));
            Assert.True(Harness.Pump(() => form.IsDisposed, 5));
        }
    }

    // a device entry without description is skipped; an empty one stops the start with
    // Error Code:2 and nothing after it
    [Theory]
    [InlineData(null)]
    [InlineData("")]
    public void A_device_entry_without_description_is_skipped_and_an_empty_one_stops_the_start(string description)
    {
        string broken = ChipsetKey.Replace(@"\0000", @"\0009");
        using (RegistryKey key = Harness.Key(broken))
            if (description != null)
                key.SetValue("DriverDesc", description);
        try
        {
            Form1 form = new Form1();
            var texts = Harness.Show(form);
            if (description == null)
            {
                Assert.Empty(texts);
                Assert.Contains("9.3.0.1019", Control<Label>(form, "chipsetold").Text);
                form.Dispose();
                return;
            }
            Assert.Equal(new[] { "Error Code:2" }, texts);
            Assert.True(Harness.Pump(() => form.IsDisposed, 5));
        }
        finally
        {
            Registry.LocalMachine.DeleteSubKeyTree(broken);
        }
    }

    [Fact]
    public void An_installed_version_with_fewer_parts_counts_the_missing_ones_as_zero()
    {
        using (Harness.Value(ChipsetKey, "DriverVersion", "9.4"))
        using (Form1 form = Started())
        {
            Assert.Contains("9.4", Control<Label>(form, "chipsetold").Text);
            Assert.True(Control<Button>(form, "btn_chipset").Enabled);
        }
    }

    // the P2742 reads Bluetooth and Hotkey from uninstall entries; missing ones count as not
    // installed (Hotkey is shown on the osd button)
    [Fact]
    public void A_P2742_without_uninstall_entries_offers_bluetooth_and_hotkey()
    {
        using (Harness.P2742WithoutUninstallEntries())
        using (Form1 form = Started())
        {
            Assert.True(Control<Button>(form, "btn_bt").Enabled && Control<Button>(form, "btn_bt").Visible);
            Assert.Equal("1.0.0.3", Control<Button>(form, "btn_osd").Text);
            Assert.True(Control<Button>(form, "btn_osd").Enabled && Control<Button>(form, "btn_osd").Visible);
        }
    }

    [Fact]
    public void Update_downloads_and_runs_the_package_then_reads_the_list_again()
    {
        using (Form1 form = Started())
        {
            Control<Button>(form, "btn_chipset").PerformClick();

            string driverXml = File.ReadAllText(@"C:\Windows\temp\driver.xml");
            Assert.Contains("<downloadLINK>http://driverupdate.vendor.example/driver/P2542/chipset.exe</downloadLINK>", driverXml);
            Assert.Contains(@"<savePath>C:\Windows\temp\chipset.exe</savePath>", driverXml);
            Assert.True(File.Exists(@"C:\Windows\temp\chipset.exe"));
            Assert.Single(Process.GetProcessesByName("chipset"));
            Assert.Equal(0, form.Opacity);
            // hidden while the package runs: another click does nothing
            Control<Button>(form, "btn_nvga").PerformClick();
            Assert.DoesNotContain("nvga", File.ReadAllText(@"C:\Windows\temp\driver.xml"));

            // the package installs the new version, ends, and the list comes back
            using (Harness.Value(ChipsetKey, "DriverVersion", "9.4.0.1017"))
            {
                Assert.True(Harness.Pump(() => form.Opacity >= 1, 20));
                Assert.Empty(Process.GetProcessesByName("chipset"));
                Assert.Contains("9.4.0.1017", Control<Label>(form, "chipsetold").Text);
                Assert.False(Control<Button>(form, "btn_chipset").Enabled);
            }
        }
    }

    [Fact]
    public void Updating_itself_closes_the_program_after_starting_the_package()
    {
        Form1 form = Started();
        Control<Button>(form, "btn_sda").PerformClick();
        Assert.True(form.IsDisposed);
        Assert.Single(Process.GetProcessesByName("sda"));
    }

    [Fact]
    public void Watchdog_pauses_for_a_network_package_and_closes_when_the_server_is_gone()
    {
        Form1 form = Started();
        System.Windows.Forms.Timer dead = Harness.Field<System.Windows.Forms.Timer>(form, "dead");
        Assert.True(dead.Enabled);
        Assert.Equal(5000, dead.Interval);

        Control<Button>(form, "btn_lan").PerformClick();
        Assert.False(dead.Enabled);
        Assert.True(Harness.Pump(() => form.Opacity >= 1, 20));
        Assert.True(dead.Enabled);

        using (Harness.NoConnection())
        using (MessageBoxes boxes = new MessageBoxes())
        {
            Assert.True(Harness.Pump(() => form.IsDisposed, 8));
            Assert.Equal(new[] { NoConnection }, boxes.Texts);
        }
    }

    [Fact]
    public void Minimizes_to_the_tray_icon_and_comes_back_on_a_double_click()
    {
        using (Form1 form = Started())
        {
            NotifyIcon icon = Harness.Field<NotifyIcon>(form, "appICON");
            Harness.Raise(Control<Control>(form, "smaller"), "OnClick", EventArgs.Empty);
            Assert.False(form.Visible);
            Assert.True(icon.Visible);

            Harness.Raise(icon, "OnMouseDoubleClick", Harness.Left());
            Assert.True(form.Visible);
            Assert.False(icon.Visible);
        }
    }

    [Fact]
    public void Close_deletes_the_downloaded_files_and_ends()
    {
        Form1 form = Started();
        Harness.Raise(Control<Control>(form, "close"), "OnClick", EventArgs.Empty);
        Assert.True(form.IsDisposed);
        foreach (string file in new[] { "driver.xml", "P2542.xml", "modelname.xml", "alive.xml" })
            Assert.False(File.Exists(@"C:\Windows\temp\" + file), file);
    }

    [Fact]
    public void Rotation_is_locked_while_the_program_runs()
    {
        using (RegistryKey key = Harness.Key(Harness.AutoRotation))
            key.SetValue("Enable", "1");
        Form1 form = new Form1();
        Assert.Equal("0", Harness.Rotation());
        Harness.Show(form);
        Harness.Raise(Control<Control>(form, "close"), "OnClick", EventArgs.Empty);
        Assert.Equal("1", Harness.Rotation());

        // a notebook without the rotation setting starts and closes, leaving it unset
        Registry.LocalMachine.DeleteSubKeyTree(Harness.AutoRotation);
        try
        {
            form = Started();
            Harness.Raise(Control<Control>(form, "close"), "OnClick", EventArgs.Empty);
            Assert.True(form.IsDisposed);
            Assert.Null(Registry.LocalMachine.OpenSubKey(Harness.AutoRotation));
        }
        finally
        {
            using (RegistryKey key = Harness.Key(Harness.AutoRotation))
                key.SetValue("Enable", "1");
        }
    }

    [Fact]
    public void The_scrollbar_scrolls_the_list()
    {
        using (Form1 form = Started())
        {
            Control scrollbar = Control<Control>(form, "customScrollbar1");
            Panel list = Control<Panel>(form, "panel1");
            Assert.Equal(0, list.AutoScrollPosition.Y);
            Harness.Raise(scrollbar, "OnMouseDown", Harness.Left(7, scrollbar.Height - 30));
            Assert.True(list.AutoScrollPosition.Y < 0);
        }
    }

    [Fact]
    public void Dragging_the_background_moves_the_window()
    {
        using (Form1 form = Started())
        {
            System.Drawing.Point background = new System.Drawing.Point(400, 50), start = form.Location;
            Assert.Null(form.GetChildAtPoint(background));
            background = form.PointToScreen(background);
            // the real left button goes down on the background; another process drags it 40,30 and lets go
            Process.Start(new ProcessStartInfo("xdotool", "mousemove " + background.X + " " + background.Y + " mousedown 1") { UseShellExecute = false }).WaitForExit();
            Process.Start(new ProcessStartInfo("sh", "-c 'sleep 1; xdotool mousemove_relative 40 30; sleep 0.5; xdotool mouseup 1'") { UseShellExecute = false });
            Assert.True(Harness.Pump(() => form.Location == start + new System.Drawing.Size(40, 30), 10), form.Location.ToString());
        }
    }

    [Fact]
    public void The_vendor_link_opens_in_the_browser()
    {
        // the browser stand-in that run.sh puts on PATH writes the address to IEXPLORE_LOG
        string opened = Path.GetTempFileName();
        File.Delete(opened);
        using (Harness.Variable("IEXPLORE_LOG", opened))
        using (Form1 form = Started())
        {
            LinkLabel link = Control<LinkLabel>(form, "linkLabel1");
            Harness.Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
            Assert.True(Harness.Pump(() => File.Exists(opened), 5));
            Assert.Equal(link.Text, File.ReadAllText(opened).Trim());
            Assert.False(form.IsDisposed);
        }
    }

    [Fact]
    public void A_second_copy_ends_itself()
    {
        string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Smart Driver Agent.exe");
        Process first = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false });
        try
        {
            // the first copy runs on; this process names its own children by the program it
            // started ("mono"), so only the second copy sees the first by name
            Assert.False(first.WaitForExit(6000));
            using (Process second = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false }))
            {
                bool ended = second.WaitForExit(20000);
                if (!ended)
                    second.Kill();
                Assert.True(ended);
            }
            Assert.False(first.HasExited);
        }
        finally
        {
            first.Kill();
        }
    }

    [Fact]
    public void Buttons_swap_their_images_when_pressed_and_left()
    {
        using (Form1 form = Started())
        {
            foreach (string name in new[] { "btn_chipset", "close", "smaller" })
                Harness.AssertSwapsImages(Control<Control>(form, name));
        }
    }
}
