/*
 * Defines a fixed Guid for each workflow user assignment rule and pairs each one with a display
 * label in AssignmentRules.
 */
using System;
using System.Collections.Generic;

namespace Governance.Utilities.Constants
{
    public static class WorkflowUserAssignmentRules
    {
        public static Guid AnyUser = new("8de04e61-25d7-4d1a-853a-c2d9df2e1190");
        public static Guid SpecificUser = new("e93f4996-350a-4ac9-b068-207838ad2c3f");
        public static Guid SpecificUserRole = new("5e586ead-7a92-460a-8b4b-19e9b9df7587");
        public static Guid InitialisingUser = new("dd3a662d-12e3-4428-90da-2c09e7170e55");
        public static Guid WorkflowOwner = new("2b4d8f8c-7309-4329-bd34-6f0445dc66bd");
        public static Guid AssociatedCentreUser = new("ebfb2c67-6b29-4953-aee1-0b6cf7b5ed60");
        public static Guid Queue = new("b6fe5ccc-96ea-4782-b514-611f1ab95c9b");
        public static Guid PreviousAssignee = new("bdef97b6-b92e-44b9-a638-977d1c478113");

        /// <summary>
        /// Each tuple is (label, id), and the list sets the order in which rules are listed. It
        /// must stay below the Guid fields, because static initialisers run in textual order and
        /// above them it would capture Guid.Empty. The label for Queue reads "Team".
        /// </summary>
        public static List<(string, Guid)> AssignmentRules = new()
        {
            ("Any User", AnyUser),
            ("Specific User", SpecificUser),
            ("Specific User role", SpecificUserRole),
            ("Initialising User", InitialisingUser),
            ("Workflow Owner", WorkflowOwner),
            ("Associated Centre User", AssociatedCentreUser),
            ("Team", Queue),
            ("Previous Assignee", PreviousAssignee)
        };
    }
}
