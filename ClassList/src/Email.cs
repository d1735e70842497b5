using System.Collections.Generic;

namespace ClassList
{
    /// <summary>
    /// A stored email of the project: its To, Cc and Bcc contacts, subject, body and what it
    /// attaches (data log, alarm data). The email editor (UCEmail.setAllValues) shows it.
    /// </summary>
    public class Email
    {
        /// <summary>
        /// Kind of a contact; the email editor keeps the same codes as its hidden column
        /// (0 fixed address, 1 address held by a tag, 2 contact group).
        /// </summary>
        public enum EMAIL_ID_TYPE
        {
            EMAIL_FIXED_ID = 0,
            EMAIL_TAG = 1,
            EMAIL_GROUP = 2,
        }

        /// <summary>One contact of an email list; which field holds it follows _EmailContactType.</summary>
        public class EmailContact
        {
            public int _EmailContactType;
            public string _EmailContactFixedID;
            public int _EmailContactTagID;
            public string _EmailContactTagName;
            public string _EmailContactGroupName;
        }

        private List<EmailContact> _listOfToContacts = new List<EmailContact>();
        private List<EmailContact> _listOfCcContacts = new List<EmailContact>();
        private List<EmailContact> _listOfBccContacts = new List<EmailContact>();

        public List<EmailContact> ListOfToContacts
        {
            get { return _listOfToContacts; }
            set { _listOfToContacts = value; }
        }

        public List<EmailContact> ListOfCcContacts
        {
            get { return _listOfCcContacts; }
            set { _listOfCcContacts = value; }
        }

        public List<EmailContact> ListOfBccContacts
        {
            get { return _listOfBccContacts; }
            set { _listOfBccContacts = value; }
        }

        public string EmailSubject { get; set; }

        public string EmailBody { get; set; }

        public bool EmailAttachDataLog { get; set; }

        public bool EmailAttachAlarm { get; set; }
    }
}
