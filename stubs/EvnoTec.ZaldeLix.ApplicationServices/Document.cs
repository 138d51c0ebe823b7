// Stand-in for the CAD host's drawing document (EvnoTec.ZaldeLix.ApplicationServices): name, and the command strings sent to it, each ending once its command line has run it.
using System;
using System.Collections.Generic;

namespace EvnoTec.ZaldeLix.ApplicationServices
{
    public class Document
    {
        private readonly List<string> mSentCommands = new List<string>();

        public Document(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        public EvnoTec.ZaldeLix.EditorInput.Editor Editor { get; } = new EvnoTec.ZaldeLix.EditorInput.Editor();

        public bool IsReadOnly { get; set; }

        // The document's window in its frame (set by the window).
        public EvnoTec.ZaldeLix.Windows.DocumentWindow Window { get; set; }

        public event CommandEventHandler CommandEnded;

        public event DocumentBeginCloseEventHandler BeginDocumentClose;

        // The host raises BeginDocumentClose before it closes the document.
        public void BeginClose()
        {
            BeginDocumentClose?.Invoke(this, new DocumentBeginCloseEventArgs());
        }

        // The drawing database of the document.
        public EvnoTec.ZaldeLix.DatabaseServices.Database Database { get; } = new EvnoTec.ZaldeLix.DatabaseServices.Database();

        // Every string given to SendStringToExecute, in order (the host's command line queue).
        public IList<string> SentCommands
        {
            get { return mSentCommands; }
        }

        public event EventHandler<CommandSentEventArgs> CommandSent;

        public void SendStringToExecute(string command, bool activate, bool wrapUpInactiveDoc, bool echoCommand)
        {
            mSentCommands.Add(command);
            CommandSent?.Invoke(this, new CommandSentEventArgs(command));
            // The command has run once the command line's handlers return; its global name is its first word.
            string name = command.Replace("^C", "").Trim('\u0003', ' ', '\n').TrimStart('_', '.').Split(' ')[0];
            CommandEnded?.Invoke(this, new CommandEventArgs(name.ToUpperInvariant()));
        }
    }

    public class CommandSentEventArgs : EventArgs
    {
        public CommandSentEventArgs(string command)
        {
            Command = command;
        }
        public string Command { get; private set; }
    }

    public delegate void CommandEventHandler(object sender, CommandEventArgs e);

    public class CommandEventArgs : EventArgs
    {
        public CommandEventArgs(string globalCommandName)
        {
            GlobalCommandName = globalCommandName;
        }
        public string GlobalCommandName { get; private set; }
    }

    public delegate void DocumentBeginCloseEventHandler(object sender, DocumentBeginCloseEventArgs e);

    public class DocumentBeginCloseEventArgs : EventArgs
    {
    }
}
