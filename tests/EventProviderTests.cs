using System;
using System.Runtime.InteropServices;
using WelraVan;
using Xunit;

public class EventProviderTests
{
    private static readonly ConnectionPointSource Dialogs = new ConnectionPointSource(typeof(__xnDialogs).GUID);
    private static readonly ConnectionPointSource Timer = new ConnectionPointSource(typeof(__xnTimer).GUID);

    private static void AssertReleased(ConnectionPointSource source)
    {
        Assert.Equal(0, source.SinkCount);
        Assert.Equal(0, source.ConnectionPointReferences);
    }

    [Fact]
    public void DialogEvents_ReachHandlers_AndByRefValuesGoBack()
    {
        var events = EventInterfaceBinder.Bind<__xnDialogs_Event>(Dialogs.Object);
        string got = "";
        __xnDialogs_WMCommandEventHandler wmCommand = (int hDlg, ref int wParam, ref int lParam) => { got += $"W{hDlg},{wParam},{lParam};"; wParam = 11; lParam = 12; };
        __xnDialogs_InitDialogEventHandler initDialog = hDlg => got += $"I{hDlg};";
        __xnDialogs_FileChangeEventHandler fileChange = hDlg => got += $"F{hDlg};";
        __xnDialogs_FolderChangeEventHandler folderChange = hDlg => got += $"D{hDlg};";
        __xnDialogs_DialogOKEventHandler dialogOK = (ref bool bCancel) => { got += $"O{bCancel};"; bCancel = true; };
        __xnDialogs_TypeChangeEventHandler typeChange = hDlg => got += $"T{hDlg};";
        __xnDialogs_DialogCloseEventHandler dialogClose = () => got += "C;";
        events.WMCommand += wmCommand;
        events.InitDialog += initDialog;
        events.FileChange += fileChange;
        events.FolderChange += folderChange;
        events.DialogOK += dialogOK;
        events.TypeChange += typeChange;
        events.DialogClose += dialogClose;
        Assert.Equal(7, Dialogs.SinkCount);

        int w = 2, l = 3;
        bool cancel = false;
        Dialogs.Raise<__xnDialogs>(s => s.WMCommand(1, ref w, ref l));
        Dialogs.Raise<__xnDialogs>(s => s.InitDialog(4));
        Dialogs.Raise<__xnDialogs>(s => s.FileChange(5));
        Dialogs.Raise<__xnDialogs>(s => s.FolderChange(6));
        Dialogs.Raise<__xnDialogs>(s => s.DialogOK(ref cancel));
        Dialogs.Raise<__xnDialogs>(s => s.TypeChange(7));
        Dialogs.Raise<__xnDialogs>(s => s.DialogClose());
        Assert.Equal("W1,2,3;I4;F5;D6;OFalse;T7;C;", got);
        Assert.Equal(11, w);
        Assert.Equal(12, l);
        Assert.True(cancel);

        events.WMCommand -= wmCommand;
        events.InitDialog -= initDialog;
        events.FileChange -= fileChange;
        events.FolderChange -= folderChange;
        events.DialogOK -= dialogOK;
        events.TypeChange -= typeChange;
        events.DialogClose -= dialogClose;
        AssertReleased(Dialogs);
    }

    [Fact]
    public void TimerEvent_ReachesHandler_UntilRemoved()
    {
        var events = EventInterfaceBinder.Bind<__xnTimer_Event>(Timer.Object);
        int ticks = 0;
        __xnTimer_OnTimerEventHandler onTimer = () => ticks++;
        events.OnTimer += onTimer;
        Timer.Raise<__xnTimer>(s => s.OnTimer());
        Timer.Raise<__xnTimer>(s => s.OnTimer());
        events.OnTimer -= onTimer;
        Timer.Raise<__xnTimer>(s => s.OnTimer());
        Assert.Equal(2, ticks);
        AssertReleased(Timer);
    }

    [Fact]
    public void SubscriptionRules()
    {
        var events = EventInterfaceBinder.Bind<__xnTimer_Event>(Timer.Object);
        int ticks = 0;
        __xnTimer_OnTimerEventHandler onTimer = () => ticks++;

        // Removing before any subscription, a handler never added, or null changes nothing.
        events.OnTimer -= onTimer;
        events.OnTimer += onTimer;
        events.OnTimer -= () => ticks++;
        events.OnTimer -= null;
        Assert.Equal(1, Timer.SinkCount);

        // A handler added twice gets two sinks; each removal detaches one.
        events.OnTimer += onTimer;
        Timer.Raise<__xnTimer>(s => s.OnTimer());
        Assert.Equal(2, ticks);
        events.OnTimer -= onTimer;
        Assert.Equal(1, Timer.SinkCount);
        Assert.NotEqual(0, Timer.ConnectionPointReferences);
        events.OnTimer -= onTimer;
        AssertReleased(Timer);

        // After the last removal, a new subscription finds the connection point again.
        events.OnTimer += onTimer;
        Timer.Raise<__xnTimer>(s => s.OnTimer());
        Assert.Equal(3, ticks);
        events.OnTimer -= onTimer;
        AssertReleased(Timer);
    }

    [Fact]
    public void Dispose_UnadvisesEverySinkLeft_AndReleasesTheConnectionPoint()
    {
        var events = EventInterfaceBinder.Bind<__xnDialogs_Event>(Dialogs.Object);
        events.InitDialog += hDlg => { };
        events.DialogClose += () => { };
        Assert.Equal(2, Dialogs.SinkCount);
        ((IDisposable)events).Dispose();
        AssertReleased(Dialogs);
    }

    [Fact]
    public void Errors()
    {
        Assert.Throws<InvalidCastException>(() => EventInterfaceBinder.Bind<__xnDialogs_Event>(new object()));

        var events = EventInterfaceBinder.Bind<__xnTimer_Event>(Dialogs.Object);
        Assert.Throws<COMException>(() => events.OnTimer += () => { });
        Assert.Equal(0, Dialogs.SinkCount);
    }
}
