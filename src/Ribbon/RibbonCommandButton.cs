/*
 * A ribbon toggle button that serves as its own command: it holds a macro string and an id, and on
 * execution sends the macro to the active document through RibbonUtil.SendStringToExecute. At
 * initialization it installs itself as CommandHandler unless a handler or binding was already
 * supplied. CopyFrom carries the macro, the id and the system-variable value onto clones, then
 * raises ObjectCloned on the source. Equality and hashing both come from UserData, which is the
 * system-variable value when one is set and the macro id otherwise.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Data;
using EvnoTec.ZaldeLix.UserControls;
using EvnoTec.ZaldeLix.Windows;
using EvnoTec.ZaldeLix.ApplicationServices;
using EvnoTec.ZaldeLix.ApplicationServices.Core;
using EvnoTec.Windows;
using EvnoTec.Internal; 
using EvnoTec.Internal.Windows;

namespace EvnoTec.ZaldeLix.Ribbon
{
	public class RibbonCommandButton : RibbonToggleButton, ICommand, INotifyObjectCloned
    {
        #region Private Members

        /// <summary>
        /// Command string sent on execute; a null or empty value makes Execute do nothing.
        /// </summary>
        private string mMenuMacro;
        private string mMenuMacroId;

        #endregion

        #region Public Members

        public event EventHandler<ObjectClonedEventArgs> ObjectCloned;

        [DefaultValue(null)]
		public object SystemVariableValue {get; set;}

        public string DieselString {get; set;}

        [DefaultValue(null)]
        public string MacroUserData { get; set; }

        /// <summary>
        /// The setter raises a change notification only when the new text differs, so re-assigning
        /// the same macro fires nothing.
        /// </summary>
        [DefaultValue(null)]
        public string Macro
        {
            get { return mMenuMacro; }
            set
            {
                if (Macro != value)
                {
                    mMenuMacro = value;
                    NotifyPropertyChanged("Macro");
                }
            }
        }

        [DefaultValue(null)]
        public string MenuMacroId
        {
            get { return mMenuMacroId; }
            set
            {
                if (MenuMacroId != value)
                {
                    mMenuMacroId = value;
                    NotifyPropertyChanged("MenuMacroId");
                }
            }
        }

        /// <summary>
        /// This is the identity key for Equals and GetHashCode. A non-null SystemVariableValue
        /// takes precedence over the macro id, so two buttons sharing a variable value can compare
        /// equal even if their ids differ.
        /// </summary>
        public object UserData
        {
            get
            {
                // If working with system variables, UserData should be the
                // SystemVariableValue reference (which contains the name)
                if (SystemVariableValue != null)
                {
                    return SystemVariableValue;
                }
                return this.mMenuMacroId;
            }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public RibbonCommandButton()
            : base()
        {
            // Both flags are cleared so the button is neither checkable nor three-state.
            IsThreeState = false;
            IsCheckable = false;
        }

        public RibbonCommandButton(object value)
            : base()
        {
            IsThreeState = false;
            IsCheckable = false;
            SystemVariableValue = value;
        }

		public RibbonCommandButton(string sMenuMacro, string sMenuMacroId)
                : base()
		{
			// Null or empty macros throw here. The fields are assigned directly, so no change
			// notification is raised for them.
			if (string.IsNullOrEmpty(sMenuMacro))
			{
				throw new ArgumentNullException("menuMacro");
			}
			this.mMenuMacro = sMenuMacro;
			this.mMenuMacroId = sMenuMacroId;
		}
        #endregion

        #region Override Methods

        public override void CopyFrom(RibbonItem source)
        {
            base.CopyFrom(source);

            RibbonCommandButton srcCmdButton = source as RibbonCommandButton;
            if (srcCmdButton != null)
            {
                Macro = srcCmdButton.Macro;
                MenuMacroId = srcCmdButton.MenuMacroId;
                SystemVariableValue = srcCmdButton.SystemVariableValue;

                // The clone handles its own commands instead of sharing the source as its handler.
                base.CommandHandler = this;

                Binding binding = srcCmdButton.CommandHandlerBinding as System.Windows.Data.Binding;
                bool cmdHandlerBindingIsToCommandHandler = false;
                // The binding is dropped only when it is bound to the source itself with path
                // "CommandHandler". Left in place, such a binding would point the clone's handler
                // back at the source and override the assignment above.
                if (srcCmdButton != null &&
                    source != null &&
                    binding != null &&
                    binding.Source == source &&
                    binding.Path != null)
                {
                    cmdHandlerBindingIsToCommandHandler = binding.Path.Path == "CommandHandler";
                }
                if (cmdHandlerBindingIsToCommandHandler)
                {
                    CommandHandlerBinding = null;
                }
                // Listeners on the source hear of the copy only after all state has been
                // transferred to it.
                srcCmdButton.ObjectCloned?.Invoke(srcCmdButton, new ObjectClonedEventArgs(srcCmdButton, this));
            }
        }

        protected override void OnInitialized(object sender, System.EventArgs e)
        {
            base.OnInitialized(sender, e);

            // Self-registration happens only when neither a handler nor a binding was supplied, so
            // XAML or code that set one keeps it.
            if (CommandHandler == null && CommandHandlerBinding == null)
            {
                CommandHandler = this;
            }
        }


        #endregion


        #region ICommandHandler Members
        /// <summary>
        /// Deprecated. Please use CommandHandler and CanExecute.
        /// </summary>
        /// <param name="obj">not used</param>
        /// <returns>true</returns>
        [Obsolete]
        public bool CanExecute(object obj)
        {
            return true;
        }

        /// <summary>
        /// Deprecated. Please use CommandHandler and Execute.
        /// </summary>
        /// <param name="obj">not used</param>
        [Obsolete]
        public void Execute(object obj)
        {
            // The button is unchecked before the macro runs, so a click does not leave it in the
            // checked state.
            IsChecked = false;
            Execute();
        }

        private void Execute()
        {
            // Without a macro or an active MDI document the method returns early, and
            // CanExecuteChanged is not raised either.
            if (string.IsNullOrEmpty(Macro))
            {
                return;
            }

            Document doc = EvnoTec.ZaldeLix.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;

            if (doc == null)
            {
                return;
            }

            // The flag stays false when there is no ribbon control or active tab; otherwise it
            // reports whether the active tab is contextual.
            bool bContextual = false;
            if (RibbonServices.RibbonPaletteSet?.RibbonControl != null)
            {
                RibbonTab activeTab = RibbonServices.RibbonPaletteSet.RibbonControl.ActiveTab;
                if (activeTab != null)
                {
                    bContextual = activeTab.IsContextualTab;
                }
            }
            RibbonUtil.SendStringToExecute(Macro, true, false, bContextual, true, null, Id, RibbonItemHost.InRibbon, false, true);
            

            // Raised after each sent macro so that bound controls re-query CanExecute.
            if (CanExecuteChanged != null)
            {
                CanExecuteChanged(this, new EventArgs());
            }
        }
        #endregion
    

        #region Object Members

        // There are various cases that we must handle with regards to
        // how the RibbonCommandButton is actually implemented.
        // 1. Consumer of the API subclasses RibbonCommandButton
        // 2. RibbonCommandButton is used declaratively in XAML (without modification)
        // 3. RibbonCommandButton is used programmatically (without modification)
        // In some cases, we could use UserData for the identification
        // In other cases, we can't rely on that.  We could potentially use a DataTemplate to identify
        // the RibbonCommandButton.
        // Finally, what if the consumer really wants to use an ID on the RibbonCommandButton without modifying it...

        public override int GetHashCode()
        {
            // The hash follows UserData so that buttons which compare equal also hash alike;
            // without UserData it falls back to the base hash.
            return UserData != null ? UserData.GetHashCode() : base.GetHashCode();
        }
        public override bool Equals(object obj)
        {
            if (obj == this)
            {
                return true;
            }

            RibbonCommandButton rhs = obj as RibbonCommandButton;
            if (rhs == null)
            {
                return false;
            }

            object rhsUserData = rhs.UserData;
            // A null or disconnected-source UserData on the other button never matches, so a
            // container whose item has been disconnected is not equal to a live button.
            if (rhsUserData == null || rhsUserData == System.Windows.Data.BindingOperations.DisconnectedSource)
            {
                return false;
            }
            // The types must match, so a string id "5" and an int 5 are never equal.
            if (UserData == null || UserData.GetType() != rhsUserData.GetType())
            {
                return false;
            }
            // Values that are not IComparable never compare equal, even when they are the same
            // object. Two string ids "A1", for example, give CompareTo 0 and therefore return
            // true.
            IComparable thisAsComparable = UserData as IComparable;
            if (thisAsComparable == null)
            {
                return false;
            }
            if (thisAsComparable.CompareTo(rhsUserData) == 0)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region ICommand Members
        public event EventHandler CanExecuteChanged;
        #endregion
    }
}
