/*
 * Stand-in for the parts of Mod Configuration Menu that the settings use.
 */
using System;

namespace MCM.Abstractions.Attributes
{
    /// <summary>
    /// Arguments are dropped here, unlike MCM, which builds its menu from them; Instance is a bare
    /// new T().
    /// </summary>
    public sealed class SettingPropertyGroupAttribute : Attribute
    {
        public SettingPropertyGroupAttribute(string groupName) { }
    }
}

namespace MCM.Abstractions.Attributes.v2
{
    public sealed class SettingPropertyIntegerAttribute : Attribute
    {
        public SettingPropertyIntegerAttribute(string displayName, int minValue, int maxValue, string valueFormat) { }
        public int Order;
        public bool RequireRestart;
        public string HintText;
    }
}

namespace MCM.Abstractions.Base.Global
{
    public abstract class GlobalSettings<T> where T : new()
    {
        public static T Instance { get; } = new();
        public abstract string Id { get; }
        public abstract string DisplayName { get; }
        public abstract string FolderName { get; }
        public abstract string FormatType { get; }
    }

    public abstract class AttributeGlobalSettings<T> : GlobalSettings<T> where T : new() { }
}
