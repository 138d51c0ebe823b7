namespace EvnoTec.ZaldeLix.Windows
{
    using EvnoTec.ZaldeLix.ViewModel;
    using EvnoTec.ZaldeLix.Windows.Data;

    public class MoreColorsCommand : ColorCommand
    {
        /// <summary>
        /// This must be set before the command is used, because both CanExecute and Execute pass it
        /// to the base command.
        /// </summary>
        internal ColorComboBox ColorControl { get; set; }

        public MoreColorsCommand(ColorComboBox ctrl)
            : base("CurrentAcadColor")
        {
            this.ColorControl = ctrl;
        }

        /// <summary>
        /// Defines the method that determines whether the command can execute in its current state.
        /// </summary>
        /// <param name="parameter">Data used by the command. If the command does not require data to be passed, this object can be set to null.</param>
        /// <returns>true if this command can be executed; otherwise, false.</returns>
        public override bool CanExecute(object parameter)
        {
            // The parameter passed in is ignored: the base command always gets this command's
            // combo box.
            return base.CanExecute(ColorControl);
        }

        /// <summary>
        /// Defines the method to be called when the command is invoked.
        /// </summary>
        /// <param name="parameter">Data used by the command. If the command does not require data to be passed, this object can be set to null.</param>
        public override void Execute(object parameter)
        {
            ColorControl.ClosePopup();
            // Here too the combo box takes the place of the parameter.
            base.Execute(ColorControl);
        }
    }
}
