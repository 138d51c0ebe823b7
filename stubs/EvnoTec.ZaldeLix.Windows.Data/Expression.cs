// Stand-in for the CAD host's data layer (EvnoTec.ZaldeLix.Windows.Data): a value with the expression text it was typed as.
namespace EvnoTec.ZaldeLix.Windows.Data
{
    public class Expression
    {
        public Expression(object value, string text)
        {
            Value = value;
            Text = text;
        }

        public object Value { get; private set; }

        public string Text { get; private set; }

        public override string ToString()
        {
            return string.IsNullOrEmpty(Text) ? System.Convert.ToString(Value) : Text;
        }
    }
}
