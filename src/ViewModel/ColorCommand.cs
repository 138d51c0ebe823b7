/*
 * Lets the UI edit a Colors.Color property of the object passed as the command parameter, using
 * the host's color dialog. The property is found by reflection from the name given at
 * construction. CanExecute enables the command only when that property exists and can be read and
 * written. Execute writes the picked color back only when the dialog returns OK.
 */
using System;
using System.Reflection;
using System.Windows.Input;

namespace EvnoTec.ZaldeLix.ViewModel
{
    /// <summary>
    /// 颜色命令: 以宿主的颜色对话框编辑对象的颜色属性(属性名在构造时给出)
    /// </summary>
    public class ColorCommand : ICommand
    {
        private readonly string mPropertyName;

        public ColorCommand(string propertyName)
        {
            mPropertyName = propertyName;
        }

        /// <summary>
        /// WPF's CommandManager decides when to re-query CanExecute, raising RequerySuggested on
        /// input and focus changes.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public virtual bool CanExecute(object parameter)
        {
            PropertyInfo property = GetColorProperty(parameter);
            return property != null && property.CanRead && property.CanWrite;
        }

        public virtual void Execute(object parameter)
        {
            PropertyInfo property = GetColorProperty(parameter);
            if (property == null || !property.CanWrite)
            {
                return;
            }
            var dialog = new EvnoTec.ZaldeLix.Windows.ColorDialog();
            dialog.Color = property.GetValue(parameter, null) as Colors.Color;
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                property.SetValue(parameter, dialog.Color, null);
            }
        }

        private PropertyInfo GetColorProperty(object target)
        {
            if (target == null)
            {
                return null;
            }
            PropertyInfo property = target.GetType().GetProperty(mPropertyName);
            // The type must match exactly, so a property of a derived or other color type yields
            // null and keeps the command disabled.
            return (property != null && property.PropertyType == typeof(Colors.Color)) ? property : null;
        }
    }
}
