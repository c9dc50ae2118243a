/*
 * Lists the selectable multi-factor methods as a string-valued SmartEnum, so each one can be found
 * from its name or from its value text.
 */
using Ardalis.SmartEnum;

namespace Governance.Utilities.Enums
{
    public class MfaType : SmartEnum<MfaType, string>
    {
        public static readonly MfaType NotSelected = new MfaType(nameof(NotSelected), string.Empty);
        public static readonly MfaType Email = new MfaType(nameof(Email), "Email Code");
        public static readonly MfaType AuthenticatorApp = new MfaType(nameof(AuthenticatorApp), "TOTP Code");
        public MfaType(string name, string value) : base(name, value)
        {
        }
    }
}
