// Stand-in for the host's ribbon framework: a ribbon text box item (EvnoTec.Windows). The framework's TextBox shows
// TextValue (its DataContext is the item); a committed text goes through ConvertFromString into Value.
namespace EvnoTec.Windows
{
    public class RibbonTextBox : RibbonItem
    {
        private object mValue;
        private bool mShowImage;

        public object Value
        {
            get { return mValue; }
            set
            {
                if (Equals(mValue, value))
                    return;
                mValue = value;
                NotifyPropertyChanged("Value");
                NotifyPropertyChanged("TextValue");
            }
        }

        // The text shown for Value; setting it commits a typed text.
        public string TextValue
        {
            get { return ConvertToString(Value); }
            set
            {
                object converted = ConvertFromString(value);
                if (converted != null)
                    Value = converted;
                NotifyPropertyChanged("TextValue");
            }
        }

        public bool ShowImage
        {
            get { return mShowImage; }
            set { Set(ref mShowImage, value); }
        }

        public override void CopyFrom(RibbonItem source)
        {
            base.CopyFrom(source);
            RibbonTextBox textBox = source as RibbonTextBox;
            if (textBox != null)
            {
                Value = textBox.Value;
                ShowImage = textBox.ShowImage;
            }
        }

        protected virtual string ConvertToString(object value)
        {
            return value == null ? string.Empty : value.ToString();
        }

        protected virtual object ConvertFromString(string source)
        {
            return source;
        }
    }
}
