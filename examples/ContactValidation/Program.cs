/*
 * Builds a Contact from three command-line arguments, registers and runs its validation rules, and
 * writes the resulting broken rules to standard output as XML.
 */
using System;
using System.Xml.Serialization;
using EnterpriseDesktop.Common.Validation;
using EnterpriseDesktop.Contacts.BusinessLayer;

namespace ContactValidation
{
    public class Program
    {
        static void Main(string[] args)
        {
            // Fewer than three arguments prints usage and exits; any extra arguments are ignored.
            if (args.Length < 3)
            {
                Console.WriteLine("usage: ContactValidation <first name> <last name> <email>");
                return;
            }

            Contact contact = new Contact();
            contact.FirstName = args[0];
            contact.LastName = args[1];
            contact.Email = args[2];

            contact.AddValidationRules();
            contact.Validate();

            // An empty BrokenRules list still serializes, as an empty root element.
            XmlSerializer serializer = new XmlSerializer(typeof(BrokenRulesList));
            serializer.Serialize(Console.Out, contact.BrokenRules);
            Console.WriteLine();
        }
    }
}
