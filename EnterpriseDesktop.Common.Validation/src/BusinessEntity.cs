/*
 * Runs the entity's rule list against the entity itself and collects each failing rule into its
 * broken-rules list; both lists can be replaced through their properties.
 */
using System.Collections.Generic;

namespace EnterpriseDesktop.Common.Validation
{
  internal interface IValidate
  {
    void Validate();
  }

  public class BusinessEntity : IValidate
  {

    private List<Rule> _validateRules;

    private BrokenRulesList _brokenRules;

    public BusinessEntity()
    {
      _validateRules = new List<Rule>();
      _brokenRules = new BrokenRulesList();
    }

    public List<Rule> ValidateRules
    {
      get { return _validateRules; }
      set { _validateRules = value; }
    }

    public BrokenRulesList BrokenRules
    {
      get { return _brokenRules; }
      set { _brokenRules = value; }
    }

    public void Validate()
    {
      foreach (Rule rule in _validateRules)
      {
        // Passing this entity lets the delegate read the named property from the runtime type, so
        // derived classes supply the properties that rules name.
        bool result = rule.Invoke(this);
        if (!result)
        {
          // Failures are appended without clearing earlier results, so repeated calls accumulate
          // entries.
          _brokenRules.Add(rule);
        }
      }
    }
  }
}
