/*
 * Checks that Contact.Validate reports its broken rules in a fixed order, joining their messages
 * with "|" into one string for comparison.
 */
using System.Linq;
using EnterpriseDesktop.Contacts.BusinessLayer;
using Xunit;

namespace EnterpriseDesktop.Tests
{
    public class ContactTests
    {
        [Theory]
        [InlineData("John", "Smith", "john.smith@example.com", "")]
        [InlineData("j", "", "bad@",
            "The First Name must be at least 2 characters long and not contain illegal characters.|"
            + "The Last Name must be at least 2 characters long and not contain illegal characters.|"
            + "Last Name is required.|Email must be in the form of asdf@asdf.com.")]
        public void ValidateListsBrokenRulesInOrder(string firstName, string lastName, string email, string expected)
        {
            Contact contact = new Contact();
            contact.FirstName = firstName;
            contact.LastName = lastName;
            contact.Email = email;
            contact.AddValidationRules();
            contact.Validate();
            Assert.Equal(expected, string.Join("|", contact.BrokenRules.Select(r => r.ErrorMsg)));
        }
    }
}
