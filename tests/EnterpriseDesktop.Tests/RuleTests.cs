/*
 * Tests Rule and BrokenRulesList through a minimal BusinessEntity subclass and through XML
 * serialization. One test shows BrokenRules keeps growing across Validate calls instead of being
 * reset. The other fixes the XML shape and shows the rule's handler does not survive a round trip.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using EnterpriseDesktop.Common.Validation;
using Xunit;

namespace EnterpriseDesktop.Tests
{
    /// <summary>
    /// Holds one string property so rules can be bound to it by name.
    /// </summary>
    public class Order : BusinessEntity
    {
        private string _code;

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
    }

    public class RuleTests
    {
        [Fact]
        public void ValidateListsEachFailingRuleOnEveryCall()
        {
            Order order = new Order();
            order.Code = "A1";
            // A Rule can be built through the constructor, or by setting its fields and passing
            // the handler through RuleHandler.
            Rule requiredRule = new Rule("Code", "Code is required.", CommonRules.StringRequired);
            Rule nameRule = new Rule();
            nameRule.PropertyName = "Code";
            nameRule.ErrorMsg = "Code is not a name.";
            nameRule.RuleHandler(CommonRules.ValidateName);
            order.ValidateRules.Add(requiredRule);
            order.ValidateRules.Add(nameRule);

            // "A1" passes StringRequired but fails ValidateName. Each call therefore appends
            // nameRule once, so after two calls the list holds it twice.
            order.Validate();
            order.Validate();
            Assert.Equal(new Rule[] { nameRule, nameRule }, order.BrokenRules);
        }

        [Fact]
        public void BrokenRulesRoundTripThroughXml()
        {
            BrokenRulesList rules = new BrokenRulesList();
            rules.Add(new Rule("Code", "Code is required.", CommonRules.StringRequired));
            rules.Add(new Rule("Email", "Bad email.", CommonRules.ValidateEmailAddress));
            XmlSerializer serializer = new XmlSerializer(typeof(BrokenRulesList));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, rules);
            string[] expected = new string[] { "Rule Code Code is required.", "Rule Email Bad email." };

            // The root element is BrokenRules, with one Rule element per entry carrying property
            // and error attributes.
            XElement root = XElement.Parse(writer.ToString());
            Assert.Equal("BrokenRules", root.Name.LocalName);
            Assert.Equal(expected, root.Elements().Select(e =>
                e.Name + " " + (string)e.Attribute("property") + " " + (string)e.Attribute("error")));

            BrokenRulesList read = (BrokenRulesList)serializer.Deserialize(new StringReader(writer.ToString()));
            Assert.Equal(expected, read.Select(r => "Rule " + r.PropertyName + " " + r.ErrorMsg));
            // Only the property name and message are written, so the deserialized rules come back
            // with a null Method and no handler.
            Assert.All(read, r => Assert.Null(r.Method));
        }
    }
}
