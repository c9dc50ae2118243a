/*
 * Shared constants: custom .NET date format strings, and fixed Guid identifiers for permission
 * types, a note type and a customer. Guid parsing ignores case, so each mixed-case literal equals
 * its lowercase form.
 */
using System;

namespace Governance.Utilities.Constants
{
    public static class DateFormats
    {
        /// <summary>
        /// MMM writes the month abbreviation of whichever culture formats the value;
        /// DateRangeParser also parses with this format under the invariant culture.
        /// </summary>
        public static readonly string ShortDateFormat = "dd MMM yyyy";
        public static readonly string ShortDateNoYear = "dd MMM";
        public static readonly string DateTimeFormat = "dd MMM yyyy HH:mm";
        public static readonly string FullDateTimeFormat = "dd MMM yyyy HH:mm:ss";
    }

    public static class PermissionTypeId
    {
        public static Guid Deny = new Guid("CB7632DA-7B51-479D-AAF1-50EF54DED992");
        public static Guid View = new Guid("2189CCD5-E7D5-4D48-90AC-C6DA21286E37");
        public static Guid ModifyIfAssigned = new Guid("87ab564d-c44d-466a-ae48-e1226761e0f8");
        public static Guid Modify = new Guid("662A4E94-C44D-466A-AE48-E1226761E0F8");
    }

    public static class NoteTypeId
    {
        public static Guid General = new Guid("308C170E-1F44-46BD-A272-C50AF956F265");
    }

    public static class CustomerId
    {
        public static Guid Ga = new Guid("4643FE3E-D31E-47DB-8372-BB0AD5C3E320");
    }
}
