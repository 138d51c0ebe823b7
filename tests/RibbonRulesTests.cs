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
    // Contextual tab rules (TabEvaluator), the command path of the ribbon (RibbonUtil.SendStringToExecute,
    // RibbonCommandButton) and SurfaceRules, over the host stand-ins. One class: the host state is shared.
    public class RibbonRulesTests
    {
        private static readonly string[] RuleSysVars =
        {
            "HATCHCREATION", "ARRAYEDITSTATE", "FCMPMODE", "ARRAYCREATION", "MTEXTCREATION", "BLOCKEDITOR",
            "INREFEDIT", "TILEMODE", "VIEWCREATION", "VIEWEDITOR"
        };

        private class DataItem : IDataItem
        {
            public DataItem(ObjectId id) { ObjectId = id; }
            public ObjectId ObjectId { get; private set; }
        }

        private static Document NewActiveDocument()
        {
            Document doc = CoreApp.DocumentManager.Add("RibbonRulesTests.dwg");
            CoreApp.DocumentManager.MdiActiveDocument = doc;
            return doc;
        }

        // The state of a drawing where no contextual rule holds: model space, nothing selected, no editor running.
        private static void ResetHostState()
        {
            foreach (string name in RuleSysVars)
                CoreApp.SetSystemVariable(name, (short)0);
            CoreApp.SetSystemVariable("TILEMODE", (short)1);
            EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.Collections.Selection.Clear();
            HatchPropertyInfo.InHatchEditTab = false;
            ArrayPropertyInfo.InArrayCreation = false;
        }

        // The evaluator RibbonContent.ContextualTabEvaluator holds (an internal class), with the tabs of its rules
        // filled as RibbonPaletteSet.AddRulesTab fills them from the customization file's tab selectors.
        private static object NewEvaluator(params string[] ruleAndTab)
        {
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
            return (ICollection<string>)evaluator.GetType().GetMethod("Evaluate").Invoke(evaluator, new object[] { trigger });
        }

        [Fact]
        public void SurfaceRules_BlockWithOneSolidOrSurfacesAndNoNestedBlock()
        {
            Document doc = NewActiveDocument();
            Database db = doc.Database;
            SurfaceRules rules = SurfaceRules.Instance;

            Func<Entity[], bool> blockWith = entities =>
            {
                BlockTableRecord btr = new BlockTableRecord();
                db.Add(btr);
                foreach (Entity entity in entities)
                    btr.AppendEntity(entity);
                return rules.BlockWithSolidOrSurfaceSelected(new DataItem(db.Add(new BlockReference(btr.ObjectId))));
            };

            Assert.True(blockWith(new Entity[] { new Solid3d() }));
            Assert.True(blockWith(new Entity[] { new Surface(), new Entity(), new Surface() }));
            Assert.True(blockWith(new Entity[] { new Solid3d(), new Surface() }));
            Assert.False(blockWith(new Entity[] { new Solid3d(), new Solid3d() }));
            Assert.False(blockWith(new Entity[] { new Surface(), new BlockReference(ObjectId.Null) }));
            Assert.False(blockWith(new Entity[] { new Entity() }));

            // not a block reference, a null id, an item without id, no document: false, no throw
            Assert.False(rules.BlockWithSolidOrSurfaceSelected(new DataItem(db.Add(new Solid3d()))));
            Assert.False(rules.BlockWithSolidOrSurfaceSelected(new DataItem(ObjectId.Null)));
            Assert.False(rules.BlockWithSolidOrSurfaceSelected("not a data item"));
            ObjectId solidBlock = db.Add(new BlockReference(ObjectId.Null));
            CoreApp.DocumentManager.MdiActiveDocument = null;
            Assert.False(rules.BlockWithSolidOrSurfaceSelected(new DataItem(solidBlock)));
        }
    }
}
