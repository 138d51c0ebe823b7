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

        [Fact]
        public void EqualTo_NullValue_MatchesOnlyTheWordNull_AnyCase()
        {
            var source = new Holder { Value = null };
            var equalTo = new EqualityChecker(source, false);
            Assert.True(equalTo["null"]);
            Assert.True(equalTo["NULL"]);
            Assert.False(equalTo[""]);
            Assert.False(equalTo["0"]);
        }

        [Fact]
        public void EqualTo_StringValue_IgnoresCase_AndFollowsTheValue()
        {
            var source = new Holder { Value = "ByLayer" };
            var equalTo = new EqualityChecker(source, false);
            Assert.True(equalTo["BYLAYER"]);
            Assert.False(equalTo["ByBlock"]);
            Assert.False(equalTo["null"]);

            source.Value = "ByBlock";
            Assert.True(equalTo["byblock"]);
            Assert.False(equalTo["ByLayer"]);
        }

        [Fact]
        public void EqualTo_NonStringValue_ComparesItsText()
        {
            var source = new Holder { Value = 1 };
            var equalTo = new EqualityChecker(source, false);
            Assert.True(equalTo["1"]);
            Assert.False(equalTo["01"]);

            source.Value = true;
            Assert.True(equalTo["true"]);
            Assert.False(equalTo["1"]);
        }

        [Fact]
        public void EqualTo_ValueWithoutText_IsNotEqualToAnything()
        {
            var equalTo = new EqualityChecker(new Holder { Value = new NullText() }, false);
            Assert.False(equalTo["null"]);
            Assert.False(equalTo[""]);
        }

        [Fact]
        public void NotEqualTo_IsTheNegation()
        {
            var source = new Holder { Value = null };
            var notEqualTo = new EqualityChecker(source, true);
            Assert.False(notEqualTo["Null"]);
            Assert.True(notEqualTo["0"]);

            source.Value = 0;
            Assert.False(notEqualTo["0"]);
            Assert.True(notEqualTo["null"]);
        }

        [Fact]
        public void VerifyChecker_GivesTheSourceWhenValid_ElseNull()
        {
            var source = new Holder { Value = "Standard" };
            var selfValidFor = new VerifyChecker(source, false);
            var selfValidForNot = new VerifyChecker(source, true);

            Assert.Same(source, selfValidFor["standard"]);
            Assert.Null(selfValidForNot["standard"]);

            Assert.Null(selfValidFor["Annotative"]);
            Assert.Same(source, selfValidForNot["Annotative"]);
        }

        [Fact]
        public void LayersCombo_WritesItsDropDownStateToTheHostBindings()
        {
            var combo = new LayersCombo();
            var common = EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.BindingInfo.CommonProperty;

            combo.IsDropDownOpen = true;
            Assert.True(common.LayersComboOpen);
            combo.IsDropDownOpen = false;
            Assert.False(common.LayersComboOpen);
        }
    }
}
