using System;
using System.IO;
using System.Windows;
using System.Windows.Interop;
using EvnoTec.ZaldeLix.ApplicationServices;
using EvnoTec.ZaldeLix.Ribbon;
using EvnoTec.ZaldeLix.Windows.Data;
using Application = System.Windows.Application;
using HostApplication = EvnoTec.ZaldeLix.ApplicationServices.Core.Application;

namespace ZcWindows.Example
{
    // Does the host's part: a drawing, the system variables the ribbon reads, the customization file,
    // then RibbonServices.Initialize() and the RIBBON command, and the dispatcher.
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application app = new Application { ShutdownMode = ShutdownMode.OnMainWindowClose };

            HostApplication.SetSystemVariable("WSCURRENT", "Drafting");
            HostApplication.SetSystemVariable("COLORTHEME", (short)1);
            HostApplication.SetSystemVariable("LOCKUI", (short)0);
            HostApplication.SetSystemVariable("RIBBONDOCKEDHEIGHT", (short)0);
            HostApplication.SetSystemVariable("TOOLTIPS", (short)1);
            HostApplication.SetSystemVariable("TOOLTIPSHOWDELAY", (short)500);
            HostApplication.SetSystemVariable("TOOLTIPSHOWDELAYEXT", (short)2000);
            HostApplication.SetSystemVariable("RIBBONICONRESIZE", (short)1);
            HostApplication.SetSystemVariable("HIDERIBBONCOLLAPSEDBTN", (short)1);
            HostApplication.SetSystemVariable("ZWRIBBONTABHIDE", (short)0);
            HostApplication.SetSystemVariable("FILETABSTATE", (short)1);
            HostApplication.SetSystemVariable("RIBBONSTATE", (short)0);

            SupportResourceUtil.SetString("ID_RB4977", "Undock");
            SupportResourceUtil.SetString("ID_RB4978", "Close");

            // The drawing's command line: the host runs its RIBBON and RIBBONCLOSE commands, and echoes the rest;
            // any other command modifies the drawing (DBMOD), and QSAVE saves it.
            Document drawing = HostApplication.DocumentManager.Add("Drawing1.dwg");
            var drawingWindow = new EvnoTec.ZaldeLix.Windows.DrawingDocumentWindow(drawing);
            EvnoTec.ZaldeLix.ApplicationServices.Application.DocumentWindowCollection.Add(drawingWindow);
            EvnoTec.ZaldeLix.ApplicationServices.Application.DocumentWindowCollection.ActiveDocumentWindow = drawingWindow;
            drawing.CommandSent += (sender, e) =>
            {
                string command = e.Command.Replace("^C", "").Trim('\u0003', ' ', '\n').TrimStart('_');
                Console.WriteLine("Command line: " + e.Command.Replace("\u0003", "^C"));
                if (string.Equals(command, "RIBBONCLOSE", StringComparison.OrdinalIgnoreCase))
                    Commands.RibbonClose();
                else if (string.Equals(command, "RIBBON", StringComparison.OrdinalIgnoreCase))
                    Commands.Ribbon();
                else
                    EvnoTec.ZaldeLix.Internal.Utils.SetDbmod(drawing, (short)(string.Equals(command, "QSAVE", StringComparison.OrdinalIgnoreCase) ? 0 : 1));
            };

            string cuiFile = Path.Combine(AppContext.BaseDirectory, "Example.cuix");
            MenuGroupData menuGroup = new MenuGroupData("EXAMPLE", cuiFile);
            menuGroup.GetMenuMacro()["ID_Line"] = new RibbonMenuMacro { ElementID = "ID_Line", Name = "Line", Command = "^C^C_LINE ", HelpString = "Creates straight line segments" };
            RibbonData.AddMenuGroup(menuGroup);

            Window frame = new Window { Title = "ZcWindows example - " + drawing.Name, Width = 1000, Height = 700 };
            app.MainWindow = frame;
            frame.Show();
            ComponentDispatcher.ThreadIdle += (sender, e) => HostApplication.RaiseIdle();

            // The host's handler for the ribbon framework's commands: it sends the parameter to the drawing's command line.
            EvnoTec.Windows.ComponentManager.CommandHandler = new EvnoTec.ZaldeLix.Windows.Features.DelegateUICommand(parameter => HostApplication.DocumentManager.MdiActiveDocument?.SendStringToExecute((string)parameter, true, false, true), null);
            RibbonServices.Initialize();
            frame.Content = new System.Windows.Controls.StackPanel { Children = { RibbonServices.createAppHeader() } };
            Commands.Ribbon();

            app.Run();
        }
    }
}
