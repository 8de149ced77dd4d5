using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EMLConverterWizard;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Reaches the window's private controls and members, and makes the temporary folders the tests use.
static class Reach {
    const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    public static MainWindow Open() {
        MainWindow window = new MainWindow();
        window.Show();
        return window;
    }

    public static T Get<T>(this MainWindow window, string name) {
        return (T)typeof(MainWindow).GetField(name, Members).GetValue(window);
    }

    public static void Set(this MainWindow window, string name, object value) {
        typeof(MainWindow).GetField(name, Members).SetValue(window, value);
    }

    // Raises a control's event as Windows Forms does, through its protected On... method.
    public static void Raise(Control control, string method, EventArgs args) {
        typeof(Control).GetMethod(method, Members).Invoke(control, new object[] { args });
    }

    // Pumps the window's messages until the condition holds.
    public static void WaitFor(Func<bool> condition) {
        Stopwatch clock = Stopwatch.StartNew();
        while (!condition() && clock.Elapsed.TotalSeconds < 20) {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        Assert.True(condition());
    }

    public static string TempFolder() {
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        return folder;
    }
}
