/*
 * Calls the CommonRules checks directly against a Contact. Each check takes the entity and a
 * property name and returns whether that property's value passes. The inline cases set the
 * accepted forms for required strings, email addresses and names.
 */
using EnterpriseDesktop.Common.Validation;
using EnterpriseDesktop.Contacts.BusinessLayer;
using Xunit;

namespace EnterpriseDesktop.Tests
{
    public class CommonRulesTests
    {
        /// <summary>
        /// MiddleName is never set in this test, so even with a valid first name the check on it is
        /// expected to fail.
        /// </summary>
        [Theory]
        [InlineData("John", "FirstName", true)]
        [InlineData("", "FirstName", false)]
        [InlineData("John", "MiddleName", false)]
        public void StringRequired(string value, string property, bool expected)
        {
            Contact contact = new Contact();
            contact.FirstName = value;
            Assert.Equal(expected, CommonRules.StringRequired(contact, property));
        }

        /// <summary>
        /// Dots and hyphens are allowed in the local part and host, but a leading or doubled dot
        /// fails, and so does a missing @. Final labels "co" and "com" pass, while "c" (one letter)
        /// and "commerce" (eight letters) fail.
        /// </summary>
        [Theory]
        [InlineData("john.smith@mail.example-host.com", true)]
        [InlineData("mary-ann@example.co", true)]
        [InlineData("john.example.com", false)]
        [InlineData(".john@example.com", false)]
        [InlineData("john..smith@example.com", false)]
        [InlineData("john@example.c", false)]
        [InlineData("john@example.commerce", false)]
        [InlineData("", false)]
        public void ValidateEmailAddress(string value, bool expected)
        {
            Contact contact = new Contact();
            contact.Email = value;
            Assert.Equal(expected, CommonRules.ValidateEmailAddress(contact, "Email"));
        }

        /// <summary>
        /// Case-sensitive: "john" fails while "O'Neil" passes. "D`Arcy" passes but "Da`rcy" fails,
        /// so the backtick's position matters. One letter and any digit both fail.
        /// </summary>
        [Theory]
        [InlineData("O'Neil", true)]
        [InlineData("Mary-Ann Smith", true)]
        [InlineData("D`Arcy", true)]
        [InlineData("john", false)]
        [InlineData("J", false)]
        [InlineData("Da`rcy", false)]
        [InlineData("Jo3n", false)]
        [InlineData("", false)]
        public void ValidateName(string value, bool expected)
        {
            Contact contact = new Contact();
            contact.LastName = value;
            Assert.Equal(expected, CommonRules.ValidateName(contact, "LastName"));
        }
    }
}
