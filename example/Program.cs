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
    // Does the host's part: a drawing, the system variables the ribbon reads, the customization file, every drawing's
    // command line and undo history, a recent file, then RibbonServices.Initialize(), the header and the start page in
    // the frame, the RIBBON command, and the dispatcher.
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

            // Every drawing's command line: the host runs its RIBBON and RIBBONCLOSE commands, and echoes the rest;
            // any other command modifies the drawing (DBMOD) and goes into the undo history, QSAVE saves it,
            // _.undo N and _.mredo N move N entries between the undo and the redo history.
            StartupPageControl startPage = null;
            int snapshotId = 0;
            void RunCommandLine(object sender, CommandSentEventArgs e)
            {
                string[] words = e.Command.Replace("^C", "").Trim('\u0003', ' ', '\n').TrimStart('_', '.').Split(' ');
                string command = words[0].ToUpperInvariant();
                Console.WriteLine("Command line: " + e.Command.Replace("\u0003", "^C"));
                if (command == "RIBBONCLOSE")
                    Commands.RibbonClose();
                else if (command == "RIBBON")
                    Commands.Ribbon();
                else
                {
                    EvnoTec.ZaldeLix.Internal.Utils.SetDbmod((Document)sender, (short)(command == "QSAVE" ? 0 : 1));
                    if (command == "UNDO" || command == "MREDO")
                    {
                        var from = command == "UNDO" ? Utilities.UndoNames : Utilities.RedoNames;
                        var to = command == "UNDO" ? Utilities.RedoNames : Utilities.UndoNames;
                        for (int n = words.Length > 1 ? int.Parse(words[1]) : 1; n > 0 && from.Count > 0; n--)
                        {
                            to.Insert(0, from[0]);
                            from.RemoveAt(0);
                        }
                    }
                    else if (command != "QSAVE")
                    {
                        Utilities.UndoNames.Insert(0, new UndoCommandName { globalName = command, snapshotId = ++snapshotId });
                        Utilities.RedoNames.Clear();
                    }
                }
            }
            HostApplication.DocumentManager.DocumentActivated += (sender, e) =>
            {
                startPage?.setVisibility(false);
                e.Document.CommandSent -= RunCommandLine;
                e.Document.CommandSent += RunCommandLine;
            };
            // The host's start page is shown while no drawing is open; a closing drawing is still counted while DocumentDestroyed runs.
            HostApplication.DocumentManager.DocumentDestroyed += (sender, e) => startPage?.setVisibility(HostApplication.DocumentManager.Count == 1);
            EvnoTec.ZaldeLix.Internal.Utils.NewDocument();
            Document drawing = HostApplication.DocumentManager.MdiActiveDocument;

            // The host's recent-file list holds one drawing of an earlier session (registry entry File1).
            string recentFile = Path.Combine(AppContext.BaseDirectory, "Recent.dwg");
            EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.RecentDocuments.Add(new RecentDocument { Path = recentFile, RegIndex = 1, LastOpenedTime = DateTime.Now });
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Utilities.getRegistryRootKey() + "\\Recent File List"))
                key.SetValue("File1", recentFile);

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
            startPage = RibbonServices.createZeroDocPage();
            startPage.setVisibility(HostApplication.DocumentManager.Count == 0);
            frame.Content = new System.Windows.Controls.StackPanel { Children = { RibbonServices.createAppHeader(), startPage } };
            Commands.Ribbon();

            app.Run();
        }
    }
}
