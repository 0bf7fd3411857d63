// Stand-in for HwordActionWrapperModule.MailMerge of the native engine wrapper, used by Hword: action and item ids of the mail-merge actions; the numbers are free (no caller compares them with a literal).
namespace HwordActionWrapperModule
{
    public static class MailMerge
    {
        public static class MailMergeAction
        {
            public const int OpenConnection = 1;
        }

        public static class MailMergeId
        {
            public const int OpenConnectionGroup = 1;
            public const int Type = 2;
            public const int Key = 3;
            public const int DataSource = 4;
            public const int FileName = 5;
            public const int SelectedContact = 6;
            public const int EntryID = 7;
            public const int Active = 8;
        }

        public static class MailMergeOpenConnectionType
        {
            public const int TYPE_NONE = 0;
            public const int TYPE_OUTLOOK_CONTACTS = 1;
        }

        public static class ContactListDlgID
        {
            public const int EntryId = 1;
        }

        public static class DataLinkAttributeDlgID
        {
            public const int TableName = 1;
        }
    }
}
