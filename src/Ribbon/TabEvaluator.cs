namespace EvnoTec.ZaldeLix.Ribbon
{
    using System.Collections.Generic;
    using EvnoTec.ZaldeLix.ApplicationServices;
    using EvnoTec.ZaldeLix.Windows.Data;
    using System;

    class TabEvaluator : ITabEvaluator
    {
        private Rule[] m_rules;

        public TabEvaluator()
        {
            // Evaluate reads this array by index, so each entry's position must match the test
            // that Evaluate runs for that index. Inserting, removing or reordering an entry shifts
            // every later pairing. The display texts are looked up once, when the evaluator is
            // built.
            m_rules = new Rule[] {
                new Rule("ZwHatchCreation", ObservableThemedImageSource.Instance.TextStrs["ID_RB5600"], true, "Green", (int)Rule.TriggerCondition.SystemVariable),
                new Rule("ZwHatchSelected", ObservableThemedImageSource.Instance.TextStrs["ID_RB5601"], true, "Green"),
                new Rule("ZwDWGCompareEnabled", ObservableThemedImageSource.Instance.TextStrs["ID_RB5602"], true, "Green", (int)Rule.TriggerCondition.SystemVariable),
                new Rule("ZwRectangularAssociativeArrayCreation", ObservableThemedImageSource.Instance.TextStrs["ID_RB5603"], true, "Green", (int)Rule.TriggerCondition.SystemVariable),
                new Rule("ZwPathAssociativeArrayCreation", ObservableThemedImageSource.Instance.TextStrs["ID_RB5604"], true, "Green", (int)Rule.TriggerCondition.SystemVariable),
                new Rule("ZwPolarAssociativeArrayCreation", ObservableThemedImageSource.Instance.TextStrs["ID_RB5605"], true, "Green", (int)Rule.TriggerCondition.SystemVariable),
                new Rule("ZwAssocArrayEditInProgress", ObservableThemedImageSource.Instance.TextStrs["ID_RB5606"], true, "Yellow", (int)Rule.TriggerCondition.SystemVariable),
                new Rule("ZwRectangularAssociativeArraySelected", ObservableThemedImageSource.Instance.TextStrs["ID_RB5607"], false, "Green"),
                new Rule("ZwPathAssociativeArraySelected", ObservableThemedImageSource.Instance.TextStrs["ID_RB5608"], false, "Green"),
                new Rule("ZwPolarAssociativeArraySelected", ObservableThemedImageSource.Instance.TextStrs["ID_RB5609"], false, "Green"),
                new Rule("ZwTextEditorInProgress", ObservableThemedImageSource.Instance.TextStrs["ID_RB5610"], true, "Green"),
                new Rule("ZwBlockEditorInProgress", ObservableThemedImageSource.Instance.TextStrs["ID_RB5611"], true, "Green", (int)Rule.TriggerCondition.SystemVariable),
                new Rule("ZwPointCloudExSelected", ObservableThemedImageSource.Instance.TextStrs["ID_RB5612"], true, "Green"),
                new Rule("ZwSectionSelected", ObservableThemedImageSource.Instance.TextStrs["ID_RB5613"], true, "Green"),
                new Rule("ZwPdfUnderlaySelected", ObservableThemedImageSource.Instance.TextStrs["ID_RB5614"], false, "Green"),
                new Rule("ZwDwfUnderlaySelected", ObservableThemedImageSource.Instance.TextStrs["ID_RB5615"], false, "Green"),
                new Rule("ZwDgnUnderlaySelected", ObservableThemedImageSource.Instance.TextStrs["ID_RB5616"], false, "Green"),
                new Rule("ZwTableCellSelected", ObservableThemedImageSource.Instance.TextStrs["ID_RB5617"], false, "Green"),
                new Rule("ZwRefEditInProgress", ObservableThemedImageSource.Instance.TextStrs["ID_RB5618"], false, "Cyan", (int)Rule.TriggerCondition.SystemVariable),
                new Rule("ZwXrefSelected", ObservableThemedImageSource.Instance.TextStrs["ID_RB5619"], false, "Cyan"),
                new Rule("ZwXRefCompareEnabled", ObservableThemedImageSource.Instance.TextStrs["ID_RB5620"], false, "Cyan"),
                new Rule("ZwLayoutSelected", ObservableThemedImageSource.Instance.TextStrs["ID_RB6078"], true, "Blue", (int)Rule.TriggerCondition.SystemVariable),
                new Rule("ZwDrawingViewsMSCreation", ObservableThemedImageSource.Instance.TextStrs["ID_RB6079"], true, "Blue", (int)Rule.TriggerCondition.SystemVariable),
                new Rule("ZwDrawingViewsMSSelected", ObservableThemedImageSource.Instance.TextStrs["ID_RB6080"], true, "Blue", (int)Rule.TriggerCondition.SystemVariable),
                new Rule("ZwSectionViewsSelected", ObservableThemedImageSource.Instance.TextStrs["ID_RB6085"], true, "Blue", (int)Rule.TriggerCondition.SystemVariable),
            };
        }

        /// <summary>
        /// Returns the Selection object associated with the ribbon tabs
        /// </summary>
        private EvnoTec.ZaldeLix.Windows.Data.Selection Selection
        {
            get
            {
                // Read from the application bindings on every access, so each test sees the
                // selection as it is when that test runs.
                return EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.Collections.Selection;
            }
        }

        public IEnumerable<Rule> Rules
        {
            // Exposes the same array that Evaluate indexes into.
            get { return m_rules; }
        }

        /// <summary>
        /// Returns true when every name in tabs is already in selectedTabs. An empty tabs list
        /// always counts as contained, so a rule with no tabs never adds anything in Evaluate.
        /// </summary>
        private bool ContainsAll(System.Collections.Generic.ICollection<string> selectedTabs, List<string> tabs)
        {
            bool result = true;
            for (int i = 0; i < tabs.Count; i++)
            {
                if (!selectedTabs.Contains(tabs[i]))
                {
                    result = false;
                    // One missing tab settles the result, so the loop stops there.
                    break;
                }
            }
            return result;
        }

        #region ZALDELIX tests
        /// <summary>
        /// Determines if the "Hatch Creation" System Variable is on
        /// </summary>
        /// <returns>A boolean value of true or false</returns>
        private bool ZwHatchCreation()
        {
            // Convert.ToInt16 turns a null value into 0 and throws when the value cannot be
            // converted or lies outside the Int16 range. In Evaluate such an exception goes to
            // RibbonServices.NetExceptionProcess and the rule adds no tabs.
            return Convert.ToInt16(EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.SystemVariables["HATCHCREATION"].Value) == 1;
        }

        /// <summary>
        /// Determines if the "Array Edit" System Variable is on
        /// </summary>
        /// <returns>A boolean value of true or false</returns>
        private bool ZwAssocArrayEditInProgress()
        {
            return (Convert.ToInt16(EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.SystemVariables["ARRAYEDITSTATE"].Value) == 1);
        }

        /// <summary>
        /// Determines if a hatch object has been selected
        /// </summary>
        /// <returns>A boolean value of true or false</returns>
        private bool ZwHatchSelected()
        {
            // True for a hatch-only selection while HATCHCREATION is 0, which keeps it apart from
            // the creation test on 1. It is also true whenever the hatch edit tab is active,
            // whatever the selection or the variable.
            if ((Selection.ContainsOnly("Hatch") &&
                 (Convert.ToInt16(EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.SystemVariables["HATCHCREATION"].Value) == 0)) ||
                EvnoTec.ZaldeLix.Windows.Data.HatchPropertyInfo.isInHatchEditTab())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Determines if a dwf underlay has been selected
        /// </summary>
        /// <returns>A boolean value of true or false</returns>
        private bool ZwDwfUnderlaySelected()
        {
            // A DWF-only selection is enough. Otherwise the underlay tab must be active and the
            // current underlay must be of the DWF type.
            return Selection.ContainsOnly("DwfReference") ||
                   (EvnoTec.ZaldeLix.Windows.Data.UnderlayPropertyInfo.isInUnderlayTab() &&
                   EvnoTec.ZaldeLix.Windows.Data.UnderlayPropertyInfo.isUnderlay(EvnoTec.ZaldeLix.Windows.Data.UnderlayPropertyInfo.Type.Dwf));
        }

        /// <summary>
        /// Determines if a pdf underlay has been selected
        /// </summary>
        /// <returns>A boolean value of true or false</returns>
        private bool ZwPdfUnderlaySelected()
        {
            // Same shape as the DWF test, using the PDF reference name and type.
            return Selection.ContainsOnly("PdfReference") ||
                   (EvnoTec.ZaldeLix.Windows.Data.UnderlayPropertyInfo.isInUnderlayTab() &&
                   EvnoTec.ZaldeLix.Windows.Data.UnderlayPropertyInfo.isUnderlay(EvnoTec.ZaldeLix.Windows.Data.UnderlayPropertyInfo.Type.Pdf));
        }

        /// <summary>
        /// Determines if a dgn underlay has been selected
        /// </summary>
        /// <returns>A boolean value of true or false</returns>
        private bool ZwDgnUnderlaySelected()
        {
            // Same shape as the DWF test, using the DGN reference name and type.
            return Selection.ContainsOnly("DgnReference") ||
                   (EvnoTec.ZaldeLix.Windows.Data.UnderlayPropertyInfo.isInUnderlayTab() &&
                   EvnoTec.ZaldeLix.Windows.Data.UnderlayPropertyInfo.isUnderlay(EvnoTec.ZaldeLix.Windows.Data.UnderlayPropertyInfo.Type.Dgn));
        }

        /// <summary>
        /// Determines if dwg file compare is enabled
        /// </summary>
        /// <returns>A boolean value of true or false</returns>
        private bool ZwDWGCompareEnabled()
        {
            // Any positive FCMPMODE counts here, while the file and xref compare tests below
            // accept only exactly 2 and exactly 3.
            return Convert.ToInt16(EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.SystemVariables["FCMPMODE"].Value) > 0;
        }

        /// <summary>
        /// Determines if the System Variable value signals to create a rectangular associative array
        /// </summary>
        /// <returns>A boolean value of true or false</returns>
        private bool ZwRectangularAssociativeArrayCreation()
        {
            // ARRAYCREATION names the array kind, with 1 rectangular, 2 path and 3 polar. Each of
            // the three tests also requires isInArrayCreation.
            return EvnoTec.ZaldeLix.Windows.Data.ArrayPropertyInfo.isInArrayCreation() &&
                   (Convert.ToInt16(EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.SystemVariables["ARRAYCREATION"].Value) == 1);
        }

        /// <summary>
        /// Determines if the System Variable value signals to create a path associative array
        /// </summary>
        /// <returns>A boolean value of true or false</returns>
        private bool ZwPathAssociativeArrayCreation()
        {
            return EvnoTec.ZaldeLix.Windows.Data.ArrayPropertyInfo.isInArrayCreation() &&
                   (Convert.ToInt16(EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.SystemVariables["ARRAYCREATION"].Value) == 2);
        }

        /// <summary>
        /// Determines if the System Variable value signals to create a polar associative array
        /// </summary>
        /// <returns>A boolean value of true or false</returns>
        private bool ZwPolarAssociativeArrayCreation()
        {
            return EvnoTec.ZaldeLix.Windows.Data.ArrayPropertyInfo.isInArrayCreation() &&
                   (Convert.ToInt16(EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.SystemVariables["ARRAYCREATION"].Value) == 3);
        }

        /// <summary>
        /// Determines if a rectangular associative array has been selected
        /// </summary>
        /// <returns>A boolean value of true or false</returns>
        private bool ZwRectangularAssociativeArraySelected()
        {
            // Count == 1 is tested first, so Selection.OnlyId is read only when exactly one object
            // is selected. ARRAYCREATION must be 0, so for a given value this cannot pass together
            // with the creation tests, which need 1, 2 or 3.
            return Selection.Count == 1 &&
                   (Selection.ContainsOnly("BlockReference")) &&
                   (Convert.ToInt16(EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.SystemVariables["ARRAYCREATION"].Value) == 0) &&
                   EvnoTec.ZaldeLix.Windows.Data.ArrayPropertyInfo.IsAssociativeArray("Rectangular", Selection.OnlyId) &&
                   EvnoTec.ZaldeLix.Windows.Data.ArrayPropertyInfo.IsObjInArrayEditWorkSet(Selection.OnlyId);
        }

        /// <summary>
        /// Determines if a path associative array has been selected
        /// </summary>
        /// <returns>A boolean value of true or false</returns>
        private bool ZwPathAssociativeArraySelected()
        {
            // Same guards as the rectangular test; only the array kind passed to
            // IsAssociativeArray differs.
            return Selection.Count == 1 &&
                   (Selection.ContainsOnly("BlockReference")) &&
                   (Convert.ToInt16(EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.SystemVariables["ARRAYCREATION"].Value) == 0) &&
                   EvnoTec.ZaldeLix.Windows.Data.ArrayPropertyInfo.IsAssociativeArray("Path", Selection.OnlyId) &&
                   EvnoTec.ZaldeLix.Windows.Data.ArrayPropertyInfo.IsObjInArrayEditWorkSet(Selection.OnlyId);
        }

        /// <summary>
        /// Determines if a polar associative array has been selected
        /// </summary>
        /// <returns>A boolean value of true or false</returns>
        private bool ZwPolarAssociativeArraySelected()
        {
            // Same guards as the rectangular test; only the array kind passed to
            // IsAssociativeArray differs.
            return Selection.Count == 1 &&
                   (Selection.ContainsOnly("BlockReference")) &&
                   (Convert.ToInt16(EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.SystemVariables["ARRAYCREATION"].Value) == 0) &&
                   EvnoTec.ZaldeLix.Windows.Data.ArrayPropertyInfo.IsAssociativeArray("Polar", Selection.OnlyId) &&
                   EvnoTec.ZaldeLix.Windows.Data.ArrayPropertyInfo.IsObjInArrayEditWorkSet(Selection.OnlyId);
        }

        /// <summary>
        /// Determines if the "MText Editor" System Variable is on
        /// </summary>
        /// <returns>A boolean value of true or false</returns>
        private bool ZwTextEditorCreation()
        {
            // Only exactly 1 passes; any other value, including the 0 that a null value converts
            // to, gives false.
            if (Convert.ToInt16(EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.SystemVariables["MTEXTCREATION"].Value) == 1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Determines if the "Block Editor" System Variable is on
        /// </summary>
        /// <returns>A boolean value of true or false</returns>
        private bool ZwBlockEditorInProgress()
        {
            if (Convert.ToInt16(EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.SystemVariables["BLOCKEDITOR"].Value) == 1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Determines if a point cloud ex has been selected
        /// </summary>
        /// <returns>A boolean value of true or false</returns>
        private bool ZwPointCloudExSelected()
        {
            // A point-cloud-only selection, or the point cloud tab being active on its own, is
            // enough.
            return Selection.ContainsOnly("PointCloudEx") ||
                   EvnoTec.ZaldeLix.Windows.Data.PointCloudExPropertyInfo.isInPointCloudTab();
        }

        /// <summary>
        /// Determines if a table cell has been selected via sub selection
        /// </summary>
        /// <returns>A boolean value of true or false</returns>
        private bool ZwTableCellSelected()
        {
            // Needs exactly one selected object with a sub-selection; the object's type is not
            // checked here.
            if (Selection.Count == 1 &&
                Selection.HasSubSelection())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Determines if the "Reference Edit" System Variable is on
        /// </summary>
        /// <returns>A boolean value of true or false</returns>
        private bool ZwRefEditInProgress()
        {
            return Convert.ToInt16(EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.SystemVariables["INREFEDIT"].Value) == 1;
        }

        /// <summary>
        /// Determines if an xref block has been selected
        /// </summary>
        /// <returns>A boolean value of true or false</returns>
        private bool ZwXrefSelected()
        {
            // Needs a selection made only of block references and hasXrefSelected to report true;
            // either one alone gives false.
            if (Selection.ContainsOnly("BlockReference") &&
                Selection.hasXrefSelected())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Determines if dwg file compare is enabled
        /// </summary>
        /// <returns>A boolean value of true or false</returns>
        private bool ZwFileCompareEnabled()
        {
            // Accepts only FCMPMODE 2.
            return Convert.ToInt16(EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.SystemVariables["FCMPMODE"].Value) == 2;
        }

        /// <summary>
        /// Determines if dwg xref compare is enabled
        /// </summary>
        /// <returns>A boolean value of true or false</returns>
        private bool ZwXRefCompareEnabled()
        {
            // Accepts only FCMPMODE 3.
            return Convert.ToInt16(EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.SystemVariables["FCMPMODE"].Value) == 3;
        }

        /// <summary>
        /// Determines if a section has been selected
        /// </summary>
        /// <returns>A boolean value of true or false</returns>
        private bool ZwSectionSelected()
        {
            // A section-only selection, or the section plane tab being active on its own, is
            // enough.
            return Selection.ContainsOnly("Section") ||
                   EvnoTec.ZaldeLix.Windows.Data.SectionPlanePropertyInfo.isInSectionPlaneTab();
        }

        /// <summary>
        /// Determines if we are in paper space
        /// </summary>
        /// <returns>A boolean value of true or false</returns>
        private bool ZwLayoutSelected()
        {
            // TILEMODE 0 alone is not enough; a document must also be active. The variable is read
            // first, so a conversion failure throws before the document is checked.
            return Convert.ToInt16(EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.SystemVariables["TILEMODE"].Value) == 0 &&
                null != EvnoTec.ZaldeLix.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
        }

        /// <summary>
        /// Determines if the "Drawing Views" System Variable is on
        /// </summary>
        /// <returns>A boolean value of true or false</returns>
        private bool ZwDrawingViewsMSCreation()
        {
            return Convert.ToInt16(EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.SystemVariables["VIEWCREATION"].Value) == 1;
        }

        /// <summary>
        /// Determines if the "Drawing Views Editor" System Variable is on
        /// </summary>
        /// <returns>A boolean value of true or false</returns>
        private bool ZwDrawingViewsMSSelected()
        {
            return Convert.ToInt16(EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.SystemVariables["VIEWEDITOR"].Value) == 1;
        }

        /// <summary>
        /// Determines if the "Section Views" System Variable is on
        /// </summary>
        /// <returns>A boolean value of true or false</returns>
        private bool ZwSectionViewsMSCreation()
        {
            return Convert.ToInt16(EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.SystemVariables["VIEWSECTIONCREATION"].Value) == 1;
        }

        /// <summary>
        /// Determines if the "Section Views Editor" System Variable is on
        /// </summary>
        /// <returns>A boolean value of true or false</returns>
        private bool ZwSectionViewsMSSelected()
        {
            return Convert.ToInt16(EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.SystemVariables["VIEWSECTIONEDITOR"].Value) == 1;
        }

        /// <summary>
        /// Determines if the "Detail Views" System Variable is on
        /// </summary>
        /// <returns>A boolean value of true or false</returns>
        private bool ZwDetailViewsMSCreation()
        {
            return Convert.ToInt16(EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.SystemVariables["VIEWDETAILCREATION"].Value) == 1;
        }

        /// <summary>
        /// Determines if the "Detail Views Editor" System Variable is on
        /// </summary>
        /// <returns>A boolean value of true or false</returns>
        private bool ZwDetailViewsMSSelected()
        {
            return Convert.ToInt16(EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.SystemVariables["VIEWDETAILEDITOR"].Value) == 1;
        }

        /// <summary>
        /// Determines if a view border object has been selected 
        /// </summary>
        /// <returns>A boolean value of true or false</returns>
        private bool ZwSectionViewsSelected()
        {
            // Count > 0 is tested before ContainsOnly, so an empty selection gives false whatever
            // ContainsOnly returns for it.
            return Selection.Count > 0 && Selection.ContainsOnly("ViewBorder");
        }
        #endregion

        /// <summary>
        /// Runs every rule in array order and returns the tabs of each rule whose test passes. Each
        /// rule sits in its own try/catch, so a test that throws is reported and skipped while the
        /// later rules still run.
        /// </summary>
        public ICollection<string> Evaluate(Rule.TriggerCondition trigger)
        {
            List<string> selctedTabs = new List<string>();
            Rule rule = m_rules[0];
            try
            {
                // A rule's test is called only while at least one of its tabs is still missing
                // from the list; if all are present, the test is not called at all. If only some
                // are present, all of the rule's tabs are appended again, so the returned list can
                // hold duplicates.
                if (!ContainsAll(selctedTabs, rule.Tabs) &&
                    ZwHatchCreation())
                {
                    selctedTabs.AddRange(rule.Tabs);
                }
            }
            catch (System.Exception ex)
            {
                // Reports the failure; evaluation goes on with the next rule.
                RibbonServices.NetExceptionProcess(ex);
            }

            rule = m_rules[1];
            try
            {
                if (!ContainsAll(selctedTabs, rule.Tabs) &&
                    ZwHatchSelected())
                {
                    selctedTabs.AddRange(rule.Tabs);
                }
            }
            catch (System.Exception ex)
            {
                RibbonServices.NetExceptionProcess(ex);
            }

            rule = m_rules[2];
            try
            {
                if (!ContainsAll(selctedTabs, rule.Tabs) &&
                     ZwFileCompareEnabled())
                {
                    selctedTabs.AddRange(rule.Tabs);
                }
            }
            catch (System.Exception ex)
            {
                RibbonServices.NetExceptionProcess(ex);
            }

            rule = m_rules[3];
            try
            {
                // Tests 3 to 5 differ only in the ARRAYCREATION value they accept, so at most one
                // of them passes for a single value.
                if (!ContainsAll(selctedTabs, rule.Tabs) &&
                    ZwRectangularAssociativeArrayCreation())
                {
                    selctedTabs.AddRange(rule.Tabs);
                }
            }
            catch (System.Exception ex)
            {
                RibbonServices.NetExceptionProcess(ex);
            }

            rule = m_rules[4];
            try
            {
                if (!ContainsAll(selctedTabs, rule.Tabs) &&
                    ZwPathAssociativeArrayCreation())
                {
                    selctedTabs.AddRange(rule.Tabs);
                }
            }
            catch (System.Exception ex)
            {
                RibbonServices.NetExceptionProcess(ex);
            }

            rule = m_rules[5];
            try
            {
                if (!ContainsAll(selctedTabs, rule.Tabs) &&
                    ZwPolarAssociativeArrayCreation())
                {
                    selctedTabs.AddRange(rule.Tabs);
                }
            }
            catch (System.Exception ex)
            {
                RibbonServices.NetExceptionProcess(ex);
            }

            rule = m_rules[6];
            try
            {
                if (!ContainsAll(selctedTabs, rule.Tabs) &&
                    ZwAssocArrayEditInProgress())
                {
                    selctedTabs.AddRange(rule.Tabs);
                }
            }
            catch (System.Exception ex)
            {
                RibbonServices.NetExceptionProcess(ex);
            }

            rule = m_rules[7];
            try
            {
                // Tests 7 to 9 need ARRAYCREATION 0 and a single selected block reference.
                if (!ContainsAll(selctedTabs, rule.Tabs) &&
                     ZwRectangularAssociativeArraySelected())
                {
                    selctedTabs.AddRange(rule.Tabs);
                }
            }
            catch (System.Exception ex)
            {
                RibbonServices.NetExceptionProcess(ex);
            }

            rule = m_rules[8];
            try
            {
                if (!ContainsAll(selctedTabs, rule.Tabs) &&
                     ZwPathAssociativeArraySelected())
                {
                    selctedTabs.AddRange(rule.Tabs);
                }
            }
            catch (System.Exception ex)
            {
                RibbonServices.NetExceptionProcess(ex);
            }

            rule = m_rules[9];
            try
            {
                if (!ContainsAll(selctedTabs, rule.Tabs) &&
                     ZwPolarAssociativeArraySelected())
                {
                    selctedTabs.AddRange(rule.Tabs);
                }
            }
            catch (System.Exception ex)
            {
                RibbonServices.NetExceptionProcess(ex);
            }

            rule = m_rules[10];
            try
            {
                if (!ContainsAll(selctedTabs, rule.Tabs) &&
                     ZwTextEditorCreation())
                {
                    selctedTabs.AddRange(rule.Tabs);
                }
            }
            catch (System.Exception ex)
            {
                RibbonServices.NetExceptionProcess(ex);
            }

            rule = m_rules[11];
            try
            {
                if (!ContainsAll(selctedTabs, rule.Tabs) &&
                     ZwBlockEditorInProgress())
                {
                    selctedTabs.AddRange(rule.Tabs);
                }
            }
            catch (System.Exception ex)
            {
                RibbonServices.NetExceptionProcess(ex);
            }

            rule = m_rules[12];
            try
            {
                if (!ContainsAll(selctedTabs, rule.Tabs) &&
                     ZwPointCloudExSelected())
                {
                    selctedTabs.AddRange(rule.Tabs);
                }
            }
            catch (System.Exception ex)
            {
                RibbonServices.NetExceptionProcess(ex);
            }

            rule = m_rules[13];
            try
            {
                if (!ContainsAll(selctedTabs, rule.Tabs) &&
                     ZwSectionSelected())
                {
                    selctedTabs.AddRange(rule.Tabs);
                }
            }
            catch (System.Exception ex)
            {
                RibbonServices.NetExceptionProcess(ex);
            }

            rule = m_rules[14];
            try
            {
                if (!ContainsAll(selctedTabs, rule.Tabs) &&
                     ZwPdfUnderlaySelected())
                {
                    selctedTabs.AddRange(rule.Tabs);
                }
            }
            catch (System.Exception ex)
            {
                RibbonServices.NetExceptionProcess(ex);
            }

            rule = m_rules[15];
            try
            {
                if (!ContainsAll(selctedTabs, rule.Tabs) &&
                     ZwDwfUnderlaySelected())
                {
                    selctedTabs.AddRange(rule.Tabs);
                }
            }
            catch (System.Exception ex)
            {
                RibbonServices.NetExceptionProcess(ex);
            }

            rule = m_rules[16];
            try
            {
                if (!ContainsAll(selctedTabs, rule.Tabs) &&
                     ZwDgnUnderlaySelected())
                {
                    selctedTabs.AddRange(rule.Tabs);
                }
            }
            catch (System.Exception ex)
            {
                RibbonServices.NetExceptionProcess(ex);
            }

            rule = m_rules[17];
            try
            {
                if (!ContainsAll(selctedTabs, rule.Tabs) &&
                     ZwTableCellSelected())
                {
                    selctedTabs.AddRange(rule.Tabs);
                }
            }
            catch (System.Exception ex)
            {
                RibbonServices.NetExceptionProcess(ex);
            }

            rule = m_rules[18];
            try
            {
                if (!ContainsAll(selctedTabs, rule.Tabs) &&
                     ZwRefEditInProgress())
                {
                    selctedTabs.AddRange(rule.Tabs);
                }
            }
            catch (System.Exception ex)
            {
                RibbonServices.NetExceptionProcess(ex);
            }

            rule = m_rules[19];
            try
            {
                if (!ContainsAll(selctedTabs, rule.Tabs) &&
                     ZwXrefSelected())
                {
                    selctedTabs.AddRange(rule.Tabs);
                }
            }
            catch (System.Exception ex)
            {
                RibbonServices.NetExceptionProcess(ex);
            }

            rule = m_rules[20];
            try
            {
                if (!ContainsAll(selctedTabs, rule.Tabs) &&
                     ZwXRefCompareEnabled())
                {
                    selctedTabs.AddRange(rule.Tabs);
                }
            }
            catch (System.Exception ex)
            {
                RibbonServices.NetExceptionProcess(ex);
            }

            rule = m_rules[21];
            try
            {
                if (!ContainsAll(selctedTabs, rule.Tabs) &&
                     ZwLayoutSelected())
                {
                    selctedTabs.AddRange(rule.Tabs);
                }
            }
            catch (System.Exception ex)
            {
                RibbonServices.NetExceptionProcess(ex);
            }

            rule = m_rules[22];
            try
            {
                if (!ContainsAll(selctedTabs, rule.Tabs) &&
                     ZwDrawingViewsMSCreation())
                {
                    selctedTabs.AddRange(rule.Tabs);
                }
            }
            catch (System.Exception ex)
            {
                RibbonServices.NetExceptionProcess(ex);
            }

            rule = m_rules[23];
            try
            {
                if (!ContainsAll(selctedTabs, rule.Tabs) &&
                     ZwDrawingViewsMSSelected())
                {
                    selctedTabs.AddRange(rule.Tabs);
                }
            }
            catch (System.Exception ex)
            {
                RibbonServices.NetExceptionProcess(ex);
            }

            rule = m_rules[24];
            try
            {
                if (!ContainsAll(selctedTabs, rule.Tabs) &&
                     ZwSectionViewsSelected())
                {
                    selctedTabs.AddRange(rule.Tabs);
                }
            }
            catch (System.Exception ex)
            {
                RibbonServices.NetExceptionProcess(ex);
            }

            // A new list is built on every call, so results of earlier calls are not changed.
            return selctedTabs;
        }
    }
}
