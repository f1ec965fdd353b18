/*
 * Shows the panel in a window; a worker thread then applies each name=value argument and prints
 * the panel's visibility.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using DeviceView.TabsPanel.MonitoringPanel.SubPanels;

class Example
{
    static void Main(string[] args)
    {
        var panel = new ATV32DriveV1MonitoringPanel { Dock = DockStyle.Fill, BackColor = System.Drawing.Color.SteelBlue };
        var form = new Form();
        form.Shown += (sender, e) =>
        {
            // Mono ne rattache un panel caché qu'à une fenêtre déjà créée.
            form.Controls.Add(panel);
            new Thread(() =>
            {
                foreach (var arg in args)
                {
                    var pair = arg.Split('=');
                    // Each argument needs '='; a value that parses as bool goes as bool, so
                    // SHOW_DYNAMIC_PANEL=true passes true and X=abc passes the string "abc".
                    panel.SetPropertyValue(pair[0], bool.TryParse(pair[1], out var flag) ? (object)flag : pair[1]);
                    Console.WriteLine(arg + " " + panel.Visible);
                }
            }).Start();
        };
        Application.Run(form);
    }
}
