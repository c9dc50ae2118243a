/*
 * Names each customer setting with its dotted key string as a string-valued SmartEnum, so code can
 * resolve a setting from its key through FromValue.
 */
using Ardalis.SmartEnum;

namespace Governance.Utilities.SmartEnums
{
    public class CustomerSetting : SmartEnum<CustomerSetting, string>
    {
        public static readonly CustomerSetting MonarchAccessRoles = new CustomerSetting(nameof(MonarchAccessRoles), "Access.Roles");
        public static readonly CustomerSetting UnauthorizedRedirectUrl = new CustomerSetting(nameof(UnauthorizedRedirectUrl), "Access.UnauthorizedRedirect");
        
        public CustomerSetting(string name, string value) : base(name, value)
        {
        }
    }
}
