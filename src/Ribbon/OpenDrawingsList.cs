/*
 * Lists every open drawing in a menu button and switches the active drawing when an entry is
 * chosen. The list is rebuilt from the document manager each time the drop-down opens and emptied
 * when it closes, so entries reflect the documents open at that moment. Each entry carries its
 * drawing name in Tag and uses the shared CurrentDrawing command, whose handler matches that name
 * against the open documents.
 */
using System;
using System.Windows.Input;
using EvnoTec.Windows;
using EvnoTec.Private.Windows;
using EvnoTec.ZaldeLix.ApplicationServices;

namespace EvnoTec.ZaldeLix.Ribbon
{
    internal class OpenDrawingsList : RibbonMenuButton
    {
        public RoutedCommand CurrentDrawing
        {
            get { return CurrentDrawingCommand; }
        }
        static private RoutedCommand CurrentDrawingCommand;
        /// <summary>
        /// The binding is registered at class level on Control, so it applies to every Control; the
        /// handler expects the clicked RibbonMenuItem as the command parameter.
        /// </summary>
        static OpenDrawingsList()
        {
            CurrentDrawingCommand = new RoutedCommand("CurrentDrawing", typeof(OpenDrawingsList));
            System.Windows.Input.CommandManager.RegisterClassCommandBinding(typeof(System.Windows.Controls.Control), 
                new CommandBinding(CurrentDrawingCommand, 
                OnCurrentDrawingCommand,
                MenuItemCanExecute));
        }
        public static void OnCurrentDrawingCommand(object sender, ExecutedRoutedEventArgs args)
        {
            EvnoTec.ZaldeLix.ApplicationServices.Document currentDoc = Application.DocumentManager.MdiActiveDocument;

            // Choosing the drawing that is already active does nothing; Tag must hold a string for
            // Equals to match.
            if (currentDoc == null || currentDoc.Name.Equals(((RibbonMenuItem)args.Parameter).Tag))
                return;

            DocumentCollection docs = Application.DocumentManager;
            // When document activation is disabled, the switch is refused silently.
            if (!docs.DocumentActivationEnabled)
                return;
            foreach (EvnoTec.ZaldeLix.ApplicationServices.Document doc in docs)
            {
                if (doc.Name.Equals(((RibbonMenuItem)args.Parameter).Tag))
                {
                    // Only the first document with the matching name is considered, and it is
                    // activated only if it has a window with a non-zero handle.
                    if (doc.Window != null && doc.Window.Handle != IntPtr.Zero)
                    {
                        Application.DocumentManager.MdiActiveDocument = doc;
                    }
                    break;
                }
            }

        }
        private static void MenuItemCanExecute(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = true;
        }
        public OpenDrawingsList()
            : base()
        {
            this.ListButtonStyle = RibbonListButtonStyle.MenuList;
            this.DropDownOpened += new EventHandler<EventArgs>(OpenDrawingsList_Opened);
            this.DropDownClosed += new EventHandler<EventArgs>(OpenDrawingsList_Closed);
        }
        
        private void OpenDrawingsList_Opened(object sender, EventArgs e)
        {
            UpdateItem();
        }
        private void OpenDrawingsList_Closed(object sender, EventArgs e)
        {
            this.Items.Clear();
        }

        private void UpdateItem()
        {
            Items.Clear();
            DocumentCollection docs = Application.DocumentManager;
            Document acadDocMDIActive = Application.DocumentManager.MdiActiveDocument;
            foreach (EvnoTec.ZaldeLix.ApplicationServices.Document doc in docs)
            {
                RibbonMenuItem button = new RibbonMenuItem();
                button.Tag = doc.Name;
                string text = doc.Name;
                // Underscores are doubled so WPF does not treat them as access-key markers, and a
                // name like "a_b" shows literally.
                text = text.Replace("_", "__");
                button.Text = text;
                button.IsCheckable = true;
                button.CommandHandler = CurrentDrawingCommand;
                button.IsToolTipEnabled = false;
                button.Tag = doc.Name;
                if ((acadDocMDIActive != null)
                    && (acadDocMDIActive.Name.Equals(doc.Name)))
                    button.IsChecked = true;
                this.Items.Add(button);
            }
        }
    }
}
