/*
 * Runs SetPropertyValue on worker threads while pumping UI messages, and checks stored values and
 * visibility; the exit code counts failures.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using DeviceView.TabsPanel.MonitoringPanel.SubPanels;

class Tests
{
    static ATV32DriveV1MonitoringPanel panel = new ATV32DriveV1MonitoringPanel();
    static int passed, failed;

    /// <summary>
    /// Notifie depuis un autre thread ; vrai s'il attend le thread UI.
    /// </summary>
    static bool Send(string propertyName, object propertyValue)
    {
        var worker = new Thread(() => panel.SetPropertyValue(propertyName, propertyValue));
        worker.Start();
        // Join(100) is false if the worker still runs after 100 ms, so waited means the call had
        // not finished by then.
        var waited = !worker.Join(100);
        while (worker.IsAlive)
        {
            // Pumping messages lets a worker that waits on this thread finish.
            Application.DoEvents();
        }
        return waited;
    }

    static void Check(bool ok)
    {
        Console.WriteLine(ok ? "ok" : "FAIL");
        passed += ok ? 1 : 0;
        failed += ok ? 0 : 1;
    }

    static int Main()
    {
        // Expects the call to block yet leave the panel hidden before any model id is stored.
        Check(Send("SHOW_DYNAMIC_PANEL", true) && !panel.Visible);
        Check(Send("DATA_SOURCE_PMPORT_MODELID", "ATV320U04M2C")
            && Equals(panel.GetPropertyValue("DATA_SOURCE_PMPORT_MODELID"), "ATV320U04M2C"));
        Check(Send("SHOW_DYNAMIC_PANEL", true) && panel.Visible);
        Check(Send("SHOW_DYNAMIC_PANEL", false) && !panel.Visible);
        Console.WriteLine(passed + " passed, " + failed + " failed");
        return failed;
    }
}
