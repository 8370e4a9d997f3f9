/*
 * Contact holds a person's name, email, name style flag, email promotion value, password hash and
 * salt, and a row Guid as plain get/set properties that accept any value on assignment.
 * AddValidationRules adds five Rule objects to the inherited ValidateRules collection, each
 * pairing a property name with a message and a CommonRules check.
 */
using System;
using EnterpriseDesktop.Common.Validation;

namespace EnterpriseDesktop.Contacts.BusinessLayer
{
    public class Contact : BusinessEntity
    {
        #region Private Fields

        private string _firstName;
        private string _lastName;
        private string _email;
        private bool _nameStyle;
        private int _emailPromotion;
        /// <summary>
        /// The hash and salt are stored as the strings the caller supplies; no hashing is done in
        /// this class.
        /// </summary>
        private string _passwdHash;
        private string _passwdSalt;
        private Guid rowGuid;

        #endregion

        #region Instantiation

        #endregion

        #region Public Properties

        public string FirstName
        {
            get { return _firstName; }
            set { _firstName = value; }
        }

        public string LastName
        {
            get { return _lastName; }
            set { _lastName = value; }
        }

        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }

        public bool NameStyle
        {
            get { return _nameStyle; }
            set { _nameStyle = value; }
        }

        /// <summary>
        /// Any int is accepted; the setter applies no range check.
        /// </summary>
        public int EmailPromotion
        {
            get { return _emailPromotion; }
            set { _emailPromotion = value; }
        }

        public string PasswordHash
        {
            get { return _passwdHash; }
            set { _passwdHash = value; }
        }

        public string PasswordSalt
        {
            get { return _passwdSalt; }
            set { _passwdSalt = value; }
        }

        public Guid RowGuid
        {
            get { return rowGuid; }
            set { rowGuid = value; }
        }

        #endregion

        /// <summary>
        /// The first Rule argument is spelled exactly as the matching property name, so renaming a
        /// property means updating these strings too.
        /// </summary>
        public void AddValidationRules()
        {
            Rule contactNameRule1 = new Rule("FirstName",
                                "First Name is required.",
                                CommonRules.StringRequired);
            this.ValidateRules.Add(contactNameRule1);

            // FirstName gets two rules, required before format; LastName below is added in the
            // opposite order, format before required.
            Rule contactNameRule2 = new Rule("FirstName",
                "The First Name must be at least 2 characters long and not contain illegal characters.",
                CommonRules.ValidateName);
            this.ValidateRules.Add(contactNameRule2);

            Rule contactNameRule3 = new Rule("LastName",
                "The Last Name must be at least 2 characters long and not contain illegal characters.",
                CommonRules.ValidateName);
            this.ValidateRules.Add(contactNameRule3);

            Rule contactNameRule4 = new Rule("LastName",
                                "Last Name is required.",
                                CommonRules.StringRequired);
            this.ValidateRules.Add(contactNameRule4);

            // Email gets only a format rule; no required rule is added for it here.
            Rule contactEmailRule1 = new Rule("Email",
                                "Email must be in the form of asdf@asdf.com.",
                                CommonRules.ValidateEmailAddress);
            this.ValidateRules.Add(contactEmailRule1);
        }
    }
}
