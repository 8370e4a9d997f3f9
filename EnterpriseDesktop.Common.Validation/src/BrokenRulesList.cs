/*
 * A list of rules that serializes to XML under the root element BrokenRules.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace EnterpriseDesktop.Common.Validation
{
  [XmlRootAttribute("BrokenRules")]
  public class BrokenRulesList : List<Rule>
  { }
}
