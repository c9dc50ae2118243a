/*
 * Groups fixed Guid identifiers into nested static classes for job roles, job role statuses, a
 * title and a contact status. Each is a static field set once when the type initialises, because
 * C# does not allow a Guid to be a const.
 */
using System;

namespace Governance.Utilities.Constants
{
    public class ParnassusConstants
    {
        public static class JobRoles
        {
            /// <summary>
            /// Guid.Parse and the new(string) constructor take the same hyphenated hex form, and
            /// upper or lower case gives the same value.
            /// </summary>
            public static Guid CentreMainContact = Guid.Parse("870D59C5-B223-E011-9115-0003FFFB8797");
            public static Guid SiteMainContact = Guid.Parse("070EF7D2-B323-E011-9115-0003FFFB8797");
        }

        public static class JobRoleStatus
        {
            public static Guid CentreMainContactActive = Guid.Parse("9638352A-88C0-E611-8A26-00155D037201");
            public static Guid SiteMainContactActive = Guid.Parse("9D38352A-88C0-E611-8A26-00155D037201");
        }

        public static class ParnassusTitle
        {
            public static Guid NotProvided = new("25f5195d-4a22-e011-9115-0003fffb8797");
        }

        public static class ContactStatus
        {
            public static Guid Active = new("5ac962a3-674e-dd11-a50b-0003ffe8291e");
        }
    }
}
