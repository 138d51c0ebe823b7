using EvnoTec.ZaldeLix.Ribbon;
using Xunit;

namespace ZcWindows.Tests
{
    // BindingSource's checkers (EqualTo / NotEqualTo / SelfValidFor / SelfValidForNot) work on any IValue;
    // BindingSource itself is a DependencyObject and cannot load without WPF. The layers combo's drop-down state.
    public class BindingAndExpressionTests
    {
        private sealed class Holder : IValue
        {
            public object Value { get; set; }
        }

        private sealed class NullText
        {
            public override string ToString() { return null; }
        }

        // EqualTo / NotEqualTo compare the source's text ignoring case (null only with the word null, a value
        // without text with nothing); SelfValidFor / SelfValidForNot give the source when the test holds.
        [Fact]
        public void Checkers_CompareTheSourceText_AndVerifyGivesTheSource()
        {
            var source = new Holder { Value = null };
            var equalTo = new EqualityChecker(source, false);
            var notEqualTo = new EqualityChecker(source, true);
            // A null source matches the word null whatever its case.
            Assert.True(equalTo["NULL"]);
            // The empty string does not count as the text of null.
            Assert.False(equalTo[""]);
            Assert.False(notEqualTo["Null"]);
            Assert.True(notEqualTo["0"]);

            source.Value = "ByLayer";
            Assert.True(equalTo["BYLAYER"]);
            Assert.False(equalTo["null"]);

            // A bool compares by its text "True", so "1" does not match even though the value is
            // true.
            source.Value = true;
            Assert.True(equalTo["true"]);
            Assert.False(equalTo["1"]);
            Assert.True(notEqualTo["1"]);

            source.Value = new NullText();
            Assert.False(equalTo["null"]);

            source.Value = "Standard";
            // The match ignores case here too, and the checker gives back the same source object.
            Assert.Same(source, new VerifyChecker(source, false)["standard"]);
            Assert.Null(new VerifyChecker(source, true)["standard"]);
            Assert.Null(new VerifyChecker(source, false)["Annotative"]);
            Assert.Same(source, new VerifyChecker(source, true)["Annotative"]);
        }

        [Fact]
        public void LayersCombo_WritesItsDropDownStateToTheHostBindings()
        {
            var combo = new LayersCombo();
            // The drop-down state goes into the host's shared binding info, which lives on between
            // tests.
            var common = EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.BindingInfo.CommonProperty;

            // The state is set both ways so that a value left over from another test cannot make
            // this pass.
            combo.IsDropDownOpen = true;
            Assert.True(common.LayersComboOpen);
            combo.IsDropDownOpen = false;
            Assert.False(common.LayersComboOpen);
        }
    }
}
