/*
 * Five named colours as a sealed string SmartEnum. Each value is a #RRGGBB string that
 * ColorConverter accepts, so it can be passed as StyleSettings.BackgroundColor.
 */
using Ardalis.SmartEnum;

namespace Governance.Utilities.SmartEnums
{
    public sealed class UiColor : SmartEnum<UiColor, string>
    {
        public static readonly UiColor Green = new UiColor(nameof(Green), "#00FF1D");
        public static readonly UiColor Orange = new UiColor(nameof(Orange), "#FF962D");
        public static readonly UiColor Red = new UiColor(nameof(Red), "#FF0217");
        public static readonly UiColor AmberRed = new UiColor(nameof(AmberRed), "#ea5615");
        public static readonly UiColor Gray = new UiColor(nameof(Gray), "#808080");

        public UiColor(string name, string value) : base(name, value)
        {
        }
    }
}
