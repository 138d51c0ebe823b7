/*
 * Exposes a sequence of Rule objects and evaluates a Rule.TriggerCondition into a collection of
 * strings.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using EvnoTec.ZaldeLix.Ribbon;

namespace EvnoTec.ZaldeLix.Ribbon;

public interface ITabEvaluator
{
    IEnumerable<Rule> Rules { get; }
    ICollection<string> Evaluate(Rule.TriggerCondition trigger);
}
