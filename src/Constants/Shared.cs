/*
 * Integer and string constants for active status, a claim type name and kinds of trigger email.
 */
namespace Governance.Utilities.Constants
{
    public static class ActiveStatus
    {
        public const int Inactive = 0;
        public const int Active = 1;
    }

    public static class ClaimsTypes
    {
        public const string CentreId = "CentreId";
    }

    public static class TriggerEmailType
    {
        /// <summary>
        /// The values count up from 1, so 0 matches none of these kinds.
        /// </summary>
        public const int EditByAnyUser = 1;
        public const int EditByCentreUser = 2;
        public const int RecordAdded = 3;
        public const int RecordClosed = 4;
    }

}
