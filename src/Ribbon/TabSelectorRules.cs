/*
 * Holds a list of rules plus assembly references and an ordering number; as the XAML content
 * property, Rules receives child elements written inside a TabSelectorRules tag.
 */
using System.Windows.Markup;
using System.Windows;
using System.Collections.Generic;

namespace EvnoTec.ZaldeLix.Ribbon
{
    [ContentProperty("Rules")]
    public class TabSelectorRules
    {
        public TabSelectorRules()
        {
            this.Rules = new List<Rule>();
            this.m_refs = new List<AssemblyReference>();
        }

        private List<AssemblyReference> m_refs;
        public List<AssemblyReference> References { get { return m_refs; } }

        public List<Rule> Rules { get; private set; }

        public int Ordering { get; set; }
    }
}
