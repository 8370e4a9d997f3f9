/*
 * Supplies static checks matching ValidationDelegate that read a named string property from an
 * entity by reflection and test it for presence, an email shape or a name shape. Any failure to
 * read the value returns false rather than throwing: a null entity, a missing property or a
 * non-string value.
 */
using System.Text.RegularExpressions;

namespace EnterpriseDesktop.Common.Validation
{
  public static class CommonRules
  {
    public static bool StringRequired(object entity,
      string propertyName)
    {
      string value = null;
      try
      {
        value = (string)entity.GetType().
          GetProperty(propertyName).GetValue(entity, null);
      }
      catch
      {
        return false;
      }

      if (string.IsNullOrEmpty(value)) return false;
      return true;
    }

    public static bool ValidateEmailAddress(object entity, string propertyName)
    {
      string value = null;
      try
      {
        value = (string)entity.GetType().
          GetProperty(propertyName).GetValue(entity, null);
      }
      catch
      {
        return false;
      }

      bool result = false;

      if (!string.IsNullOrEmpty(value))
      {
        if (value.Length > 0)
        {
          // Requires word-character segments before the @, at least one dot-terminated domain
          // label after it, and a final suffix of 2 to 7 letters.
          result = Regex.IsMatch(value,
            @"^[\w-]+(?:\.[\w-]+)*@(?:[\w-]+\.)+[a-zA-Z]{2,7}$");
            if (result) return true;
        }
      }
      return false;
    }

    public static bool ValidateName(object entity, string propertyName)
    {
      string value = null;
      try
      {
        value = (string)entity.GetType().
          GetProperty(propertyName).GetValue(entity, null);
      }
      catch
      {
        return false;
      }

      bool result = false;

      if (!string.IsNullOrEmpty(value))
      {
        if (value.Length > 0)
        {
          // Needs an uppercase first letter and a second character, so "O'Neil" passes while "A"
          // or "x" fails.
          result = Regex.IsMatch(value, 
            @"^(?:[A-Z])(?:[a-zA-Z\.\'\`])(?:[a-zA-Z\.\,\-\'\ ]|)+$", 
            RegexOptions.Compiled);
          if (result) return true;
        } 
      }
      return false;
    }
  }
}
