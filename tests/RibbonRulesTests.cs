/*
 * Checks which contextual ribbon tabs come up and how ribbon macros are sent, against the host's
 * static documents, system variables and selection. An internal TabEvaluator is made by
 * reflection, each named rule gets a tab, and Evaluate is called with a trigger to collect the
 * tabs of the rules that hold. ResetHostState puts every rule input back to a state where no rule
 * holds, and tests call it at start and end because that state outlives a test. The remaining
 * tests follow RibbonUtil.SendStringToExecute to either the document's sent commands or the
 * engine's executed list, and SurfaceRules' check of a selected block's contents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using EvnoTec.Internal.Windows;
using EvnoTec.ZaldeLix.DatabaseServices;
using EvnoTec.ZaldeLix.Ribbon;
using EvnoTec.ZaldeLix.Windows.Data;
using Xunit;
using CoreApp = EvnoTec.ZaldeLix.ApplicationServices.Core.Application;
using Document = EvnoTec.ZaldeLix.ApplicationServices.Document;

namespace ZcWindows.Tests
{
    // Contextual tab rules (TabEvaluator), the command path of the ribbon buttons (RibbonUtil.SendStringToExecute;
    // RibbonCommandButton.Execute itself reaches the WPF ribbon control) and SurfaceRules, over the host stand-ins. One class: the host state is shared.
    public class RibbonRulesTests
    {
        /// <summary>
        /// The system variables the rules under test depend on; ResetHostState zeroes each of them.
        /// </summary>
        private static readonly string[] RuleSysVars =
        {
            "HATCHCREATION", "ARRAYEDITSTATE", "FCMPMODE", "ARRAYCREATION", "MTEXTCREATION", "BLOCKEDITOR",
            "INREFEDIT", "TILEMODE", "VIEWCREATION", "VIEWEDITOR"
        };

        /// <summary>
        /// Minimal IDataItem carrying only an ObjectId, the form in which SurfaceRules receives a
        /// selected object.
        /// </summary>
        private class DataItem : IDataItem
        {
            public DataItem(ObjectId id) { ObjectId = id; }
            public ObjectId ObjectId { get; private set; }
        }

        private static Document NewActiveDocument()
        {
            // Each call adds a new document and makes it active, since the rules and macros work
            // on MdiActiveDocument.
            Document doc = CoreApp.DocumentManager.Add("RibbonRulesTests.dwg");
            CoreApp.DocumentManager.MdiActiveDocument = doc;
            return doc;
        }

        // The state of a drawing where no contextual rule holds: model space, nothing selected, no editor running.
        private static void ResetHostState()
        {
            foreach (string name in RuleSysVars)
                CoreApp.SetSystemVariable(name, (short)0);
            // TILEMODE goes back to 1 after the loop zeroed it, because 0 would switch the layout
            // rule on.
            CoreApp.SetSystemVariable("TILEMODE", (short)1);
            EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.Collections.Selection.Clear();
            // The hatch and array flags are static, so a test that sets them must clear them
            // before the next one runs.
            HatchPropertyInfo.InHatchEditTab = false;
            ArrayPropertyInfo.InArrayCreation = false;
        }

        // The evaluator RibbonContent.ContextualTabEvaluator holds (an internal class), with the tabs of its rules
        // filled as RibbonPaletteSet.AddRulesTab fills them from the customization file's tab selectors.
        private static object NewEvaluator(params string[] ruleAndTab)
        {
            // true in GetType throws on a wrong name; true in CreateInstance allows a non-public
            // constructor.
            Type type = typeof(Rule).Assembly.GetType("EvnoTec.ZaldeLix.Ribbon.TabEvaluator", true);
            object evaluator = Activator.CreateInstance(type, true);
            for (int i = 0; i < ruleAndTab.Length; i += 2)
                Rules(evaluator).Single(r => r.Uid == ruleAndTab[i]).Tabs.Add(ruleAndTab[i + 1]);
            return evaluator;
        }

        private static IEnumerable<Rule> Rules(object evaluator)
        {
            return (IEnumerable<Rule>)evaluator.GetType().GetProperty("Rules").GetValue(evaluator);
        }

        private static ICollection<string> Evaluate(object evaluator, Rule.TriggerCondition trigger)
        {
            // The tests compare the result with ordered sequences, so the order Evaluate returns
            // is part of what they check.
            return (ICollection<string>)evaluator.GetType().GetMethod("Evaluate").Invoke(evaluator, new object[] { trigger });
        }

        [Fact]
        public void TabEvaluator_ShowsTheTabsOfTheRulesThatHold()
        {
            NewActiveDocument();
            ResetHostState();
            object evaluator = NewEvaluator("ZwHatchCreation", "ZWCAD.ID_TabHatchCreate", "ZwBlockEditorInProgress", "ZWCAD.ID_TabBlockEditor");

            // Right after the reset no rule holds, so no tab is shown.
            Assert.Empty(Evaluate(evaluator, Rule.TriggerCondition.SystemVariable));

            CoreApp.SetSystemVariable("HATCHCREATION", (short)1);
            Assert.Equal(new[] { "ZWCAD.ID_TabHatchCreate" }, Evaluate(evaluator, Rule.TriggerCondition.SystemVariable));

            CoreApp.SetSystemVariable("BLOCKEDITOR", (short)1);
            // Both rules hold at once and both tabs come back.
            Assert.Equal(new[] { "ZWCAD.ID_TabHatchCreate", "ZWCAD.ID_TabBlockEditor" }, Evaluate(evaluator, Rule.TriggerCondition.SystemVariable));
            ResetHostState();
        }

        [Fact]
        public void TabEvaluator_SelectionRules()
        {
            Document doc = NewActiveDocument();
            ResetHostState();
            object evaluator = NewEvaluator("ZwHatchSelected", "ZWCAD.ID_TabHatchEdit", "ZwPolarAssociativeArraySelected", "ZWCAD.ID_TabArrayPolar",
                                            "ZwRectangularAssociativeArraySelected", "ZWCAD.ID_TabArrayRect", "ZwXrefSelected", "ZWCAD.ID_TabXref");
            Selection selection = EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.Collections.Selection;

            // A selection of one hatch turns on only the hatch edit tab.
            selection.Add("Hatch", doc.Database.Add(new Entity()));
            Assert.Equal(new[] { "ZWCAD.ID_TabHatchEdit" }, Evaluate(evaluator, Rule.TriggerCondition.Selection));

            // a hatch with a line is not "only hatches"
            selection.Add("Line", doc.Database.Add(new Entity()));
            Assert.Empty(Evaluate(evaluator, Rule.TriggerCondition.Selection));

            // while HATCHCREATION is on, the selected hatch is the creation's, not an edit
            selection.Clear();
            selection.Add("Hatch", doc.Database.Add(new Entity()));
            CoreApp.SetSystemVariable("HATCHCREATION", (short)1);
            Assert.Empty(Evaluate(evaluator, Rule.TriggerCondition.Selection));
            CoreApp.SetSystemVariable("HATCHCREATION", (short)0);

            // one block reference that is a polar associative array in the edit work set
            selection.Clear();
            ObjectId arrayId = doc.Database.Add(new BlockReference(ObjectId.Null));
            // SetAssociativeArray records the reference as a polar array, so the polar rule
            // matches and the rectangular one does not.
            ArrayPropertyInfo.SetAssociativeArray(arrayId, "Polar", true);
            selection.Add("BlockReference", arrayId);
            Assert.Equal(new[] { "ZWCAD.ID_TabArrayPolar" }, Evaluate(evaluator, Rule.TriggerCondition.Selection));

            // two of them: the array rules want exactly one
            selection.Add("BlockReference", arrayId);
            Assert.Empty(Evaluate(evaluator, Rule.TriggerCondition.Selection));

            selection.Clear();
            // isXref marks the reference as an external reference, which only the xref rule
            // accepts.
            selection.Add("BlockReference", doc.Database.Add(new BlockReference(ObjectId.Null)), isXref: true);
            Assert.Equal(new[] { "ZWCAD.ID_TabXref" }, Evaluate(evaluator, Rule.TriggerCondition.Selection));
            ResetHostState();
        }

        [Fact]
        public void TabEvaluator_ATabOfSeveralRulesComesOnce_AndAFailingRuleIsReportedWithoutStoppingTheOthers()
        {
            NewActiveDocument();
            ResetHostState();
            // Two rules share the hatch tab: creation holds through HATCHCREATION and selection
            // through InHatchEditTab, yet the tab must appear once.
            object evaluator = NewEvaluator("ZwHatchCreation", "ZWCAD.ID_TabHatch", "ZwHatchSelected", "ZWCAD.ID_TabHatch",
                                            "ZwDWGCompareEnabled", "ZWCAD.ID_TabCompare", "ZwLayoutSelected", "ZWCAD.ID_TabLayout");
            CoreApp.SetSystemVariable("HATCHCREATION", (short)1);
            HatchPropertyInfo.InHatchEditTab = true;
            // FCMPMODE gets text instead of a number, so reading it in the compare rule fails with
            // a FormatException.
            CoreApp.SetSystemVariable("FCMPMODE", "not a number");
            CoreApp.SetSystemVariable("TILEMODE", (short)0);
            int reported = RibbonUpdataEngine.ReportedExceptions.Count;

            ICollection<string> tabs = Evaluate(evaluator, Rule.TriggerCondition.SystemVariable);

            // The compare tab is absent while the layout tab from TILEMODE 0 is present: the
            // failure is caught and only that rule drops out.
            Assert.Equal(new[] { "ZWCAD.ID_TabHatch", "ZWCAD.ID_TabLayout" }, tabs);
            // The exception goes to ReportedExceptions; comparing with the count taken before
            // keeps the check independent of earlier tests.
            Assert.True(RibbonUpdataEngine.ReportedExceptions.Count > reported);
            Assert.IsType<FormatException>(RibbonUpdataEngine.ReportedExceptions.Last());
            ResetHostState();
        }

        [Fact]
        public void TabEvaluator_LayoutRuleWantsPaperSpaceAndADocument()
        {
            // The reset leaves TILEMODE at 1; setting 0 selects paper space, and only then is a
            // document made active.
            ResetHostState();
            object evaluator = NewEvaluator("ZwLayoutSelected", "ZWCAD.ID_TabLayout");
            CoreApp.SetSystemVariable("TILEMODE", (short)0);
            NewActiveDocument();
            Assert.Equal(new[] { "ZWCAD.ID_TabLayout" }, Evaluate(evaluator, Rule.TriggerCondition.SystemVariable));

            // With no active document the rule fails even though TILEMODE is still 0.
            CoreApp.DocumentManager.MdiActiveDocument = null;
            Assert.Empty(Evaluate(evaluator, Rule.TriggerCondition.SystemVariable));
            ResetHostState();
        }

        [Fact]
        public void SendStringToExecute_CancelPrefixAndWhereTheMacroGoes()
        {
            Document doc = NewActiveDocument();
            IList<RibbonUpdataEngine.ExecutedCommand> executed = RibbonUpdataEngine.Instance().ExecutedCommands;

            // not a menu macro, nothing to restore, not synchronous: straight to the document, with ^C^C in front
            int run = executed.Count;
            RibbonUtil.SendStringToExecute("_LINE ", true, true, false, false, null, "ID_Line", RibbonItemHost.InRibbon, false, true);
            Assert.Equal("\u0003\u0003_LINE ", doc.SentCommands.Last());
            Assert.Equal(run, executed.Count);

            // a macro that cancels itself, a transparent command and a macro that starts with a cancel keep their text
            RibbonUtil.SendStringToExecute("^C^C_CIRCLE ", true, true, false, false, null, null, RibbonItemHost.InRibbon, false, true);
            // A macro already starting with ^C does not get a second prefix.
            Assert.Equal("^C^C_CIRCLE ", doc.SentCommands.Last());
            RibbonUtil.SendStringToExecute("'_ZOOM ", true, true, false, false, null, null, RibbonItemHost.InRibbon, false, true);
            // Text starting with an apostrophe, and below with an asterisk, is also sent
            // unchanged.
            Assert.Equal("'_ZOOM ", doc.SentCommands.Last());
            RibbonUtil.SendStringToExecute("*_ARC ", true, true, false, false, null, null, RibbonItemHost.InRibbon, false, true);
            Assert.Equal("*_ARC ", doc.SentCommands.Last());

            // no cancel asked: as given
            RibbonUtil.SendStringToExecute("_MOVE ", true, false, false, false, null, null, RibbonItemHost.InRibbon, false, true);
            // The third argument is false here, so no prefix is added and the document gets the
            // text as given.
            Assert.Equal("_MOVE ", doc.SentCommands.Last());
            Assert.Equal(run, executed.Count);

            // a menu macro goes through the engine, echo off turned into its "no echo" flag
            RibbonUtil.SendStringToExecute("_RibbonClose ", null, RibbonItemHost.Context, true);
            // This overload goes through the engine as a menu macro; with echo on, NoEcho is
            // false, the control-character prefix is added and the selection is not restored.
            RibbonUpdataEngine.ExecutedCommand last = executed.Last();
            Assert.Equal("\u0003\u0003_RibbonClose ", last.Command);
            Assert.True(last.MenuMacro);
            Assert.False(last.NoEcho);
            Assert.False(last.RestoreSelection);

            // restoring the selection (a contextual tab's button) goes through the engine too
            RibbonUtil.SendStringToExecute("_ERASE ", false, false, true, false, null, null, RibbonItemHost.InRibbon, false, true);
            // This call asks for the selection to be restored and no cancel prefix, and the engine
            // records it with NoEcho set.
            Assert.Equal("_ERASE ", executed.Last().Command);
            Assert.True(executed.Last().RestoreSelection);
            Assert.True(executed.Last().NoEcho);
        }

        [Fact]
        public void SendStringToExecute_NothingWithoutMacroOrDocument()
        {
            Document doc = NewActiveDocument();
            int sent = doc.SentCommands.Count, run = RibbonUpdataEngine.Instance().ExecutedCommands.Count;
            // An empty macro sends nothing to the document.
            RibbonUtil.SendStringToExecute("", true, true, false, false, null, null, RibbonItemHost.InRibbon, false, true);
            Assert.Equal(sent, doc.SentCommands.Count);

            CoreApp.DocumentManager.MdiActiveDocument = null;
            // With no active document the macro goes nowhere: neither the document's list nor the
            // engine's list grows.
            RibbonUtil.SendStringToExecute("_LINE ", null, RibbonItemHost.InRibbon, true);
            Assert.Equal(sent, doc.SentCommands.Count);
            Assert.Equal(run, RibbonUpdataEngine.Instance().ExecutedCommands.Count);
        }

        [Fact]
        public void CommandButton_IsKnownByItsMacroId()
        {
            // UserData holds the macro id, not the macro text.
            RibbonCommandButton line = new RibbonCommandButton("_LINE ", "ID_Line");
            Assert.Equal("ID_Line", line.UserData);
            // Two buttons with different macro text but the same id give the same hash code, so
            // the hash follows the id.
            Assert.Equal(line.GetHashCode(), new RibbonCommandButton("^C^C_LINE ", "ID_Line").GetHashCode());
        }

        [Fact]
        public void SurfaceRules_BlockWithOneSolidOrSurfacesAndNoNestedBlock()
        {
            Document doc = NewActiveDocument();
            Database db = doc.Database;
            SurfaceRules rules = SurfaceRules.Instance;

            // Builds a block definition from the given entities, places a reference to it, and
            // asks the rule about that reference.
            Func<Entity[], bool> blockWith = entities =>
            {
                BlockTableRecord btr = new BlockTableRecord();
                db.Add(btr);
                foreach (Entity entity in entities)
                    btr.AppendEntity(entity);
                return rules.BlockWithSolidOrSurfaceSelected(new DataItem(db.Add(new BlockReference(btr.ObjectId))));
            };

            // One solid counts, as do surfaces among other entities, and a solid together with a
            // surface.
            Assert.True(blockWith(new Entity[] { new Solid3d() }));
            Assert.True(blockWith(new Entity[] { new Surface(), new Entity(), new Surface() }));
            Assert.True(blockWith(new Entity[] { new Solid3d(), new Surface() }));
            // Two solids fail, a nested block reference fails even beside a surface, and a block
            // with neither kind fails too.
            Assert.False(blockWith(new Entity[] { new Solid3d(), new Solid3d() }));
            Assert.False(blockWith(new Entity[] { new Surface(), new BlockReference(ObjectId.Null) }));
            Assert.False(blockWith(new Entity[] { new Entity() }));

            // not a block reference, a null id, an item without id, no document: false, no throw
            Assert.False(rules.BlockWithSolidOrSurfaceSelected(new DataItem(db.Add(new Solid3d()))));
            Assert.False(rules.BlockWithSolidOrSurfaceSelected(new DataItem(ObjectId.Null)));
            // A plain string is not an IDataItem and gives false.
            Assert.False(rules.BlockWithSolidOrSurfaceSelected("not a data item"));
            ObjectId blockReferenceId = db.Add(new BlockReference(ObjectId.Null));
            // The reference is made while a document is still active, so only the missing document
            // causes the false that follows.
            CoreApp.DocumentManager.MdiActiveDocument = null;
            Assert.False(rules.BlockWithSolidOrSurfaceSelected(new DataItem(blockReferenceId)));
        }
    }
}
