// Helpers for driving the programs' forms in-process. The tests run under ./run.sh test, which
// sets up the stand-in host: the C: drive, registry, WMI file, update server and proxy.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Harness
{
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    public static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, Any).GetValue(owner);
    }

    public static T Control<T>(Form form, string name) where T : Control
    {
        return Field<T>(form, name);
    }

    // raises an event the way a control does, through its protected On<Event> method
    public static void Raise(object component, string onEvent, EventArgs e)
    {
        for (Type t = component.GetType(); t != null; t = t.BaseType)
        {
            MethodInfo m = t.GetMethod(onEvent, Any | BindingFlags.DeclaredOnly, null, new[] { e.GetType() }, null);
            if (m != null)
            {
                m.Invoke(component, new object[] { e });
                return;
            }
        }
        throw new MissingMethodException(component.GetType().Name, onEvent);
    }

    public static MouseEventArgs Left(int x = 1, int y = 1)
    {
        return new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
    }

    // a press puts the pressed image on the button, leaving it puts the plain one back (the
    // placeholder art is the same blank picture, so the images are told apart as objects)
    public static void AssertSwapsImages(Control button)
    {
        var before = button.BackgroundImage;
        Raise(button, "OnMouseDown", Left());
        var pressed = button.BackgroundImage;
        Raise(button, "OnMouseLeave", EventArgs.Empty);
        Assert.NotSame(before, pressed);
        Assert.NotSame(pressed, button.BackgroundImage);
    }

    // runs the message loop until the condition holds or the time is up
    public static bool Pump(Func<bool> until, int seconds)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!until())
        {
            if (watch.Elapsed.TotalSeconds > seconds)
                return false;
            Application.DoEvents();
            Thread.Sleep(20);
        }
        return true;
    }

    // shows the form as Application.Run does and returns the texts of the message boxes its
    // loading showed; tolerates Mono's ObjectDisposedException for a form that closes itself
    // while it loads (.NET closes such a form quietly), but not an exception that the loading
    // leaves unhandled (Mono hands it to Application.ThreadException)
    public static List<string> Show(Form form)
    {
        Exception unhandled = null;
        ThreadExceptionEventHandler fail = (sender, e) => unhandled = e.Exception;
        Application.ThreadException += fail;
        using (MessageBoxes boxes = new MessageBoxes())
        {
            try
            {
                form.Show();
            }
            catch (ObjectDisposedException)
            {
                Assert.True(form.IsDisposed);
            }
            finally
            {
                Application.ThreadException -= fail;
            }
            Application.DoEvents();
            Assert.Null(unhandled);
            return boxes.Texts;
        }
    }

    // a WMI repository naming another machine, for this test process only
    public static IDisposable Machine(string manufacturer, string model, string systemType)
    {
        string file = Path.GetTempFileName();
        File.WriteAllText(file, "<wmi><Win32_ComputerSystem Manufacturer=\"" + manufacturer + "\" Model=\"" + model
            + "\" SystemType=\"" + systemType + "\" /></wmi>");
        return Variable("WMI_REPOSITORY", file);
    }

    // a P2742 whose Realtek Bluetooth and Hotkey programs are installed without their
    // uninstall entries, for this test process only
    public static IDisposable P2742WithoutUninstallEntries()
    {
        IDisposable machine = Machine("GIGABYTE", "P2742", "x64-based PC");
        string[] files = new[] { "program files (x86)/realtek/realtek bluetooth/btserver.exe", "program files (x86)/hotkey/hotkey.exe" }
            .Select(program => Path.Combine(Environment.GetEnvironmentVariable("WINDOWS_C"), program)).ToArray();
        foreach (string file in files)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, "");
        }
        return new Undo(() =>
        {
            foreach (string file in files)
                File.Delete(file);
            machine.Dispose();
        });
    }

    // an environment variable set for this test process only; the old value comes back
    public static IDisposable Variable(string name, string value)
    {
        string old = Environment.GetEnvironmentVariable(name);
        Environment.SetEnvironmentVariable(name, value);
        return new Undo(() => Environment.SetEnvironmentVariable(name, old));
    }

    // the update servers out of reach, for this test process only
    public static IDisposable NoConnection()
    {
        IWebProxy proxy = WebRequest.DefaultWebProxy;
        WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9/");
        return new Undo(() => WebRequest.DefaultWebProxy = proxy);
    }

    public static RegistryKey Key(string name)
    {
        return Registry.LocalMachine.CreateSubKey(name);
    }

    // a registry value changed, for as long as the test needs it; the old value comes back
    public static IDisposable Value(string key, string name, object value)
    {
        object old;
        using (RegistryKey k = Key(key))
        {
            old = k.GetValue(name);
            k.SetValue(name, value);
        }
        return new Undo(() => { using (RegistryKey k = Key(key)) k.SetValue(name, old); });
    }

    public const string AutoRotation = @"SOFTWARE\Microsoft\Windows\CurrentVersion\AutoRotation";

    public static string Rotation()
    {
        using (RegistryKey key = Key(AutoRotation))
            return key.GetValue("Enable").ToString();
    }

    sealed class Undo : IDisposable
    {
        readonly Action undo;

        public Undo(Action undo)
        {
            this.undo = undo;
        }

        public void Dispose()
        {
            undo();
        }
    }
}

// closes every message box shown while it is alive and keeps their texts
sealed class MessageBoxes : IDisposable
{
    readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
    public readonly List<string> Texts = new List<string>();

    public MessageBoxes()
    {
        timer.Tick += delegate
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    Texts.Add(Harness.Field<string>(form, "msgbox_text"));
                    form.Close();
                }
            }
        };
        timer.Start();
    }

    public void Dispose()
    {
        timer.Dispose();
    }
}
