/*
 * Checks pieces that work without a window: a CommonEnumConverter subclass that maps enum values
 * to resource texts and back, DialogEffectStatus with its optionally inverted enabled flag, the
 * name comparer nested in SystemVariableItem, and two section commands that send command text to
 * the active drawing. The constructor registers the resource text the converter looks up.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EvnoTec.ZaldeLix.Ribbon;
using EvnoTec.ZaldeLix.ViewModel.HWTuner;
using EvnoTec.ZaldeLix.ViewModel.Section;
using EvnoTec.ZaldeLix.ViewModel.SysvarMonitor;
using EvnoTec.ZaldeLix.Windows.Data;
using Xunit;
using CoreApp = EvnoTec.ZaldeLix.ApplicationServices.Core.Application;
using Document = EvnoTec.ZaldeLix.ApplicationServices.Document;

// The host stand-ins are static (documents, system variables): test classes must not run at the same time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZcWindows.Tests
{
    // The parts that load without WPF: the enum converter of the property palette, the hardware
    // tuner's effect state, the sysvar monitor's nodes and sort, the section commands.
    public class ConvertersAndDataTests
    {
        /// <summary>
        /// The first value carries a Description key whose text is set in the constructor; the
        /// second has none, so its field name serves as its text.
        /// </summary>
        public enum TestShade
        {
            [Description("ID_TEST_SHADE_DARK")]
            Dark,
            Light
        }

        private class TestShadeConverter : CommonEnumConverter<TestShade>
        {
        }

        public ConvertersAndDataTests()
        {
            // xUnit builds a new instance for each test, so this runs before every one; the key
            // matches the Description on TestShade.Dark and makes "Dunkel" its display text.
            SupportResourceUtil.SetString("ID_TEST_SHADE_DARK", "Dunkel");
        }

        [Fact]
        public void EnumConverterShowsDescriptionsAndNamesBothWays()
        {
            TestShadeConverter converter = new TestShadeConverter();

            // ConvertTo gives the resource text of a value's description key; a value without a
            // description falls back to its field name, as the Light case shows.
            Assert.Equal("Dunkel", converter.ConvertTo(null, null, TestShade.Dark, typeof(string)));
            Assert.Equal("Light", converter.ConvertTo(null, null, TestShade.Light, typeof(string)));
            Assert.Equal(TestShade.Dark, converter.ConvertFrom(null, null, "Dunkel"));
            Assert.Equal(TestShade.Light, converter.ConvertFrom(null, null, "Light"));
        }

        [Fact]
        public void EnumConverterRefusesUnknownText()
        {
            TestShadeConverter converter = new TestShadeConverter();

            // the field name of a described value is not one of its texts
            Assert.Throws<NotSupportedException>(() => converter.ConvertFrom(null, null, "Dark"));
            // Text that matches neither a description nor a plain field name also throws
            // NotSupportedException instead of giving a default value.
            Assert.Throws<NotSupportedException>(() => converter.ConvertFrom(null, null, "Grey"));
        }

        [Fact]
        public void EffectStatusDisplaysEnabledReversedWhenAsked()
        {
            // Enabled is an int: 1 displays as true, and setting DisplayedEnabled to false writes
            // 0 back to Enabled.
            DialogEffectStatus plain = new DialogEffectStatus(new EvnoTec.ZaldeLix.GraphicsSystem.EffectStatus() { EffectName = "Smooth", Enabled = 1 });
            Assert.Equal("Smooth", plain.EffectName);
            Assert.True(plain.DisplayedEnabled);
            plain.DisplayedEnabled = false;
            Assert.Equal(0, plain.Enabled);

            // With ReverseValue set, the displayed flag is the inverse of Enabled: displaying true
            // stores 0, and storing 1 displays false.
            DialogEffectStatus reversed = new DialogEffectStatus() { ReverseValue = true };
            reversed.DisplayedEnabled = true;
            Assert.Equal(0, reversed.Enabled);
            Assert.True(reversed.DisplayedEnabled);
            reversed.Enabled = 1;
            Assert.False(reversed.DisplayedEnabled);
        }

        [Fact]
        public void SystemVariableItemsSortByName()
        {
            ArrayList items = new ArrayList()
            {
                new SystemVariableItem() { Name = "OSMODE" },
                new SystemVariableItem() { Name = "AUNITS" },
                new SystemVariableItem() { Name = "FILEDIA" }
            };
            // ArrayList.Sort takes the nested IComparer; the expected result is plain alphabetical
            // order by Name.
            items.Sort(new SystemVariableItem.Sort());

            Assert.Equal("AUNITS", ((SystemVariableItem)items[0]).Name);
            Assert.Equal("FILEDIA", ((SystemVariableItem)items[1]).Name);
            Assert.Equal("OSMODE", ((SystemVariableItem)items[2]).Name);
        }

        [Fact]
        public void SectionCommandsRunInTheActiveDrawing()
        {
            // The commands send to whatever document is MdiActiveDocument, so the test makes its
            // own document active first and closes it at the end.
            Document doc = CoreApp.DocumentManager.Add("ConvertersAndDataTests.dwg");
            CoreApp.DocumentManager.MdiActiveDocument = doc;

            new SectionTypeCreateCommand().Execute("Slice");
            new SectionRotate90Command().Execute(null);

            // The type argument lands between the command and its options with a trailing space;
            // the rotate command ignores its null parameter.
            Assert.Contains("_SECTIONPLANE _Type _Slice ", doc.SentCommands);
            Assert.Contains("_SectionRotate90 ", doc.SentCommands);
            CoreApp.DocumentManager.Close(doc);
        }
    }
}
