using System;
using WelraVan;

// Uses Interop.WelraVan as a caller does, against the stand-ins in stubs/.
internal static class Program
{
    private static void Main(string[] args)
    {
        _xnMD5 md5 = new xnMD5Class();
        foreach (string arg in args)
        {
            string value = arg;
            Console.WriteLine("MD5(\"{0}\") = {1}", arg, md5.xnMD5(ref value));
        }

        _xnGuiXP gui = new xnGuiXPClass(1024, 768, 96);
        Console.WriteLine("Screen {0} x {1}, aspect ratio {2:0.###}, {3} DPI",
            gui.xnGetSystemMetrics(xn_eSystemMetrics.SM_CXSCREEN), gui.xnGetSystemMetrics(xn_eSystemMetrics.SM_CYSCREEN),
            gui.xnGetAspectRatio(), gui.xnGetFontsDPI());

        ConnectionPointSource dialogs = new ConnectionPointSource(typeof(__xnDialogs).GUID);
        __xnDialogs_Event dialogEvents = EventInterfaceBinder.Bind<__xnDialogs_Event>(dialogs.Object);
        __xnDialogs_InitDialogEventHandler onInitDialog = hDlg => Console.WriteLine("InitDialog: hDlg {0}", hDlg);
        __xnDialogs_FileChangeEventHandler onFileChange = hDlg => Console.WriteLine("FileChange: hDlg {0}", hDlg);
        __xnDialogs_DialogOKEventHandler onDialogOK = (ref bool bCancel) =>
        {
            Console.WriteLine("DialogOK: bCancel {0}, set to True", bCancel);
            bCancel = true;
        };
        __xnDialogs_DialogCloseEventHandler onDialogClose = () => Console.WriteLine("DialogClose");
        dialogEvents.InitDialog += onInitDialog;
        dialogEvents.FileChange += onFileChange;
        dialogEvents.DialogOK += onDialogOK;
        dialogEvents.DialogClose += onDialogClose;
        bool cancel = false;
        dialogs.Raise<__xnDialogs>(d => d.InitDialog(42));
        dialogs.Raise<__xnDialogs>(d => d.FileChange(42));
        dialogs.Raise<__xnDialogs>(d => d.DialogOK(ref cancel));
        dialogs.Raise<__xnDialogs>(d => d.DialogClose());
        Console.WriteLine("bCancel back at the component: {0}", cancel);
        dialogEvents.InitDialog -= onInitDialog;
        dialogEvents.FileChange -= onFileChange;
        dialogEvents.DialogOK -= onDialogOK;
        dialogEvents.DialogClose -= onDialogClose;

        ConnectionPointSource timer = new ConnectionPointSource(typeof(__xnTimer).GUID);
        __xnTimer_Event timerEvents = EventInterfaceBinder.Bind<__xnTimer_Event>(timer.Object);
        int ticks = 0;
        timerEvents.OnTimer += () => ticks++;
        for (int i = 0; i < 3; i++)
        {
            timer.Raise<__xnTimer>(t => t.OnTimer());
        }
        Console.WriteLine("OnTimer ticks: {0}", ticks);
        ((IDisposable)timerEvents).Dispose();
    }
}
