/*
 * Pairs a property name and error message with a delegate that checks that property. Only the name
 * and message serialize, as XML attributes; the delegate is excluded.
 */
using System.Xml.Serialization;

namespace EnterpriseDesktop.Common.Validation
{
  public delegate bool ValidationDelegate(object entity, string property);

  public class Rule
  {
    string _propertyName;
    string _errorMsg;
    ValidationDelegate _method;

    /// <summary>
    /// Needed by XmlSerializer; rules built this way have no delegate until Method or RuleHandler
    /// sets one.
    /// </summary>
    public Rule()
    {
    }

    [XmlAttribute("property")]
    public string PropertyName
    {
      get { return _propertyName; }
      set { _propertyName = value; }
    }

    [XmlAttribute("error")]
    public string ErrorMsg
    {
      get { return _errorMsg; }
      set { _errorMsg = value; }
    }

    public Rule(string property, string errorMessage, ValidationDelegate method)
    {
      _propertyName = property;
      _errorMsg = errorMessage;
      _method = method;
    }

    [XmlIgnore]
    public ValidationDelegate Method
    {
      get { return _method; }
      set { _method = value; }
    }

    public void RuleHandler(ValidationDelegate methodName)
    {
      _method = methodName;
    }

    public bool Invoke(object entity)
    {
      // Passes the stored property name, so one delegate can serve any property.
      return _method.Invoke(entity, _propertyName);
    }
  }
}
