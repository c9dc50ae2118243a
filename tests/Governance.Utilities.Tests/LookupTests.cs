/*
 * Checks property lookup by name and the lookup tables the utilities expose. These are smart enums
 * resolved by their stored value or name, and the ordered list that pairs assignment-rule labels
 * with rule constants.
 */
using System;
using Ardalis.SmartEnum;
using Governance.Utilities.Constants;
using Governance.Utilities.Enums;
using Governance.Utilities.SmartEnums;
using Xunit;

namespace Governance.Utilities.Tests
{
    public class LookupTests
    {
        [Fact]
        public void PropertyIsReadByName()
        {
            var value = new { Name = "Centre" };

            // GetPropertyValue reads a public property of an anonymous type and returns null, not
            // an exception, for a name the type lacks.
            Assert.Equal("Centre", value.GetPropertyValue("Name"));
            Assert.Null(value.GetPropertyValue("Missing"));
        }

        [Fact]
        public void SmartEnumsAreFoundByStoredValue()
        {
            // Lookups return the single shared instance, hence Assert.Same. An unknown value,
            // Guid.Empty included, throws SmartEnumNotFoundException rather than returning null.
            Assert.Same(ExternalEntityType.ParnassusCentre, ExternalEntityType.FromValue(new Guid("1e028388-7095-4f02-9bb7-1baf665c9a12")));
            Assert.Same(ExternalEntityType.User, ExternalEntityType.FromValue(new Guid("F6B422A1-88A3-46D8-9101-5461F0AC960D")));
            Assert.Same(CustomerSetting.UnauthorizedRedirectUrl, CustomerSetting.FromValue("Access.UnauthorizedRedirect"));
            Assert.Same(UiColor.AmberRed, UiColor.FromValue("#ea5615"));
            Assert.Same(MfaType.NotSelected, MfaType.FromValue(string.Empty));
            // FromName resolves by the member name rather than the stored value.
            Assert.Same(MfaType.AuthenticatorApp, MfaType.FromName("AuthenticatorApp"));
            Assert.Throws<SmartEnumNotFoundException>(() => MfaType.FromValue("SMS Code"));
            Assert.Throws<SmartEnumNotFoundException>(() => ExternalEntityType.FromValue(Guid.Empty));
        }

        [Fact]
        public void AssignmentRulesPairEachLabelWithItsRuleInOrder()
        {
            // Labels and rules are compared pairwise as an ordered sequence, so reordering the
            // list fails the test. The label "Team" pairs with the Queue rule.
            Assert.Equal(new[]
            {
                ("Any User", WorkflowUserAssignmentRules.AnyUser),
                ("Specific User", WorkflowUserAssignmentRules.SpecificUser),
                ("Specific User role", WorkflowUserAssignmentRules.SpecificUserRole),
                ("Initialising User", WorkflowUserAssignmentRules.InitialisingUser),
                ("Workflow Owner", WorkflowUserAssignmentRules.WorkflowOwner),
                ("Associated Centre User", WorkflowUserAssignmentRules.AssociatedCentreUser),
                ("Team", WorkflowUserAssignmentRules.Queue),
                ("Previous Assignee", WorkflowUserAssignmentRules.PreviousAssignee)
            }, WorkflowUserAssignmentRules.AssignmentRules);
        }
    }
}
