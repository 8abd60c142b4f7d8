using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using urgent;
using Xunit;
using static Harness;

public class UrgentTests
{
    const string RunOnce = @"SOFTWARE\Microsoft\Windows\CurrentVersion\RunOnce";
    const string LanKey = @"SYSTEM\ControlSet001\Control\Class\{4D36E972-E325-11CE-BFC1-08002BE10318}\0000";

    [Fact]
    public void At_login_it_registers_clears_old_installers_and_offers_the_outdated_driver()
    {
        using (RegistryKey runOnce = Harness.Key(RunOnce))
            runOnce.DeleteValue("SmartDriverAgent", false);
        Directory.CreateDirectory(@"C:\Windows\temp\ur\");
        File.WriteAllText(@"C:\Windows\temp\ur\old.exe", "");

        using (Form1 form = new Form1())
        {
            Assert.Empty(Harness.Show(form));
            using (RegistryKey runOnce = Harness.Key(RunOnce))
                Assert.Equal(@"C:\Program Files\NORRANO\Smart Driver Agent\urgent.exe", runOnce.GetValue("SmartDriverAgent"));
            Assert.False(File.Exists(@"C:\Windows\temp\ur\old.exe"));
            Assert.True(form.Visible);
            Assert.Equal(1.0, form.Opacity);
            Assert.True(Control<Label>(form, "label1").Visible);
            Assert.Equal("Important driver need to Update", Control<Label>(form, "label1").Text);
        }
    }

    [Fact]
    public void At_login_with_nothing_due_it_deletes_the_catalogue_and_exits_unseen()
    {
        using (Harness.Value(LanKey, "DriverVersion", "8.10.1128.2012"))
        {
            Form1 form = new Form1();
            Assert.Empty(Harness.Show(form));
            Assert.True(form.IsDisposed);
            Assert.Equal(0, form.Opacity);
            Assert.False(File.Exists(@"C:\Windows\Temp\P2542urgent.xml"));
        }
    }

    // step_5 marks an installed version newer than the offered one, and an offered driver that
    // is not installed, as due, like an outdated one; parts missing from a shorter installed
    // version count as 0
    [Theory]
    [InlineData("DriverVersion", "9.0.0.0")]
    [InlineData("DriverVersion", "8.10")]
    [InlineData("DriverDesc", "Another network adapter")]
    public void An_installed_newer_shorter_or_missing_driver_is_due_too(string name, string value)
    {
        using (Harness.Value(LanKey, name, value))
        using (Form1 form = new Form1())
        {
            Assert.Empty(Harness.Show(form));
            Assert.True(form.Visible);
            Assert.Equal("Important driver need to Update", Control<Label>(form, "label1").Text);
        }
    }

    // the P2742 reads Bluetooth and Hotkey from uninstall entries; missing ones count as not installed
    [Fact]
    public void At_login_a_P2742_without_uninstall_entries_offers_an_update()
    {
        using (Harness.P2742WithoutUninstallEntries())
        using (Form1 form = new Form1())
        {
            Assert.Empty(Harness.Show(form));
            Assert.True(form.Visible);
        }
    }

    [Fact]
    public void At_login_without_connection_it_exits_unseen()
    {
        File.Delete(@"C:\Windows\Temp\P2542urgent.xml");
        using (Harness.NoConnection())
        {
            Form1 form = new Form1();
            Assert.Empty(Harness.Show(form));
            Assert.True(form.IsDisposed);
            Assert.False(File.Exists(@"C:\Windows\Temp\P2542urgent.xml"));
        }
    }

    [Fact]
    public void Start_downloads_the_first_outdated_driver_and_runs_it()
    {
        Form1 form = new Form1();
        Harness.Show(form);
        Control<Button>(form, "button1").PerformClick();

        Assert.Equal("100%", Control<Label>(form, "label6").Text);
        Assert.True(File.Exists(@"C:\Windows\temp\ur\lan.exe"));
        Assert.True(Harness.Pump(() => form.IsDisposed, 8));
        Assert.Single(Process.GetProcessesByName("lan"));
    }

    [Fact]
    public void The_start_button_swaps_its_images_when_pressed_and_left()
    {
        using (Form1 form = new Form1())
        {
            Harness.Show(form);
            Harness.AssertSwapsImages(Control<Button>(form, "button1"));
        }
    }
}
