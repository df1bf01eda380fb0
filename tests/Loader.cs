using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RalviRo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the program as Program.Main does, on the one UI thread, with the stand-in library
/// told which displays are connected; calls frmMain's own handlers with its controls as sender.
/// </summary>
sealed class Loader : IDisposable
{
    const BindingFlags Own = BindingFlags.Instance | BindingFlags.NonPublic;
    static readonly BlockingCollection<ManualResetEvent> starts = new BlockingCollection<ManualResetEvent>();
    public readonly frmMain Form;
    readonly ManualResetEvent ended = new ManualResetEvent(false);

    /// <summary>The one UI thread: it runs Program.Main once for each Loader, one after another.</summary>
    static Loader()
    {
        var ui = new Thread(() =>
        {
            foreach (var ended in starts.GetConsumingEnumerable())
            {
                try { typeof(frmMain).Assembly.EntryPoint.Invoke(null, null); }
                finally { ended.Set(); }
            }
        });
        ui.SetApartmentState(ApartmentState.STA);
        ui.IsBackground = true;
        ui.Start();
    }

    public Loader(string displays = "vendor")
    {
        Environment.SetEnvironmentVariable("DDCHELPER_DISPLAYS", displays);
        starts.Add(ended);
        var until = DateTime.Now.AddSeconds(20);
        while ((Form = Application.OpenForms.OfType<frmMain>().FirstOrDefault(f => !f.IsDisposed)) == null || !Shown())
        {
            if (DateTime.Now > until) throw new TimeoutException("the window did not show");
            Thread.Sleep(50);
        }
    }

    /// <summary>
    /// True once the window shows after frmMain_Load, whose Sleep pumps messages: a call that
    /// ran inside it would act on a window that is not yet open.
    /// </summary>
    bool Shown() => Form.IsHandleCreated && Form.InvokeRequired
        && Do(() => Form.Visible && !new StackTrace().GetFrames().Any(f => f.GetMethod().Name == "frmMain_Load"));

    public T Do<T>(Func<T> f) => (T)Form.Invoke(f);

    /// <summary>The name of the one top-level panel that shows.</summary>
    public string Stage => Do(() => Form.Controls.OfType<Panel>().Where(p => p.Visible).Single().Name);

    /// <summary>The lines that a flow panel shows, one label each.</summary>
    public string Lines(string panel) => Do(() => string.Join("\n", Get<Control>(panel).Controls.Cast<Control>().Select(c => c.Text)));

    public T Get<T>(string field) => Do(() => (T)typeof(frmMain).GetField(field, Own).GetValue(Form));

    public void Click(string handler, string control)
    {
        var method = typeof(frmMain).GetMethod(handler, Own);
        EventArgs e = method.GetParameters()[1].ParameterType == typeof(MouseEventArgs)
            ? new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) : EventArgs.Empty;
        Do(() => method.Invoke(Form, new object[] { Get<Control>(control), e }));
    }

    /// <summary>True once the window has closed and Program.Main has returned.</summary>
    public bool Ended => ended.WaitOne(TimeSpan.FromSeconds(10));

    /// <summary>
    /// Closes the window if it is open; then takes its ApplicationExit handler off the static
    /// event, since this process starts many windows where the program starts one.
    /// </summary>
    public void Dispose()
    {
        if (!ended.WaitOne(0)) Do(() => { Form.Close(); return 0; });
        ended.WaitOne();
        Application.ApplicationExit -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), Form,
            typeof(frmMain).GetMethod("Application_ApplicationExit", Own));
    }
}
