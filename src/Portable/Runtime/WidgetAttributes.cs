using System;

namespace Infragistics.Portable.Runtime
{
    // Metadata the gauge sources put on their types and members for the code generators of other
    // platforms. They carry their arguments and have no behaviour of their own.
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class DartSuppressWidgetMemberAttribute : Attribute
    {
        public DartSuppressWidgetMemberAttribute() { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class DontObfuscateAttribute : Attribute
    {
        public DontObfuscateAttribute() { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class JAVASuppressWidgetMemberAttribute : Attribute
    {
        public JAVASuppressWidgetMemberAttribute() { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class KotlinSuppressWidgetMemberAttribute : Attribute
    {
        public KotlinSuppressWidgetMemberAttribute() { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class MutableParameterAttribute : Attribute
    {
        public MutableParameterAttribute() { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class SuppressWidgetMemberAttribute : Attribute
    {
        public SuppressWidgetMemberAttribute() { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class SwiftSuppressWidgetMemberAttribute : Attribute
    {
        public SwiftSuppressWidgetMemberAttribute() { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class TSSuppressWidgetMemberAttribute : Attribute
    {
        public TSSuppressWidgetMemberAttribute() { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class TreatAsDPAttribute : Attribute
    {
        public TreatAsDPAttribute() { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class UwpSuppressWidgetMemberAttribute : Attribute
    {
        public UwpSuppressWidgetMemberAttribute() { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class WFSuppressWidgetMemberAttribute : Attribute
    {
        public WFSuppressWidgetMemberAttribute() { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class WFWidgetDesignTimeHiddenAttribute : Attribute
    {
        public WFWidgetDesignTimeHiddenAttribute() { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class WeakAttribute : Attribute
    {
        public WeakAttribute() { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class WidgetDependencyPropertyAttribute : Attribute
    {
        public WidgetDependencyPropertyAttribute() { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class WidgetElementAttribute : Attribute
    {
        public WidgetElementAttribute() { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class WidgetHighFrequencyEventAttribute : Attribute
    {
        public WidgetHighFrequencyEventAttribute() { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class XamSuppressWidgetMemberAttribute : Attribute
    {
        public XamSuppressWidgetMemberAttribute() { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class XamWPSuppressWidgetMemberAttribute : Attribute
    {
        public XamWPSuppressWidgetMemberAttribute() { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class XamWrapperAttribute : Attribute
    {
        public XamWrapperAttribute() { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class XamWrapperCreateDefaultValueAttribute : Attribute
    {
        public XamWrapperCreateDefaultValueAttribute() { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class XamiOSTreatAsDoubleAttribute : Attribute
    {
        public XamiOSTreatAsDoubleAttribute() { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class UnownedAttribute : Attribute
    {
        public UnownedAttribute() { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class JsonAPIMustSetInCodePlatformsAttribute : Attribute
    {
        public JsonAPIMustSetInCodePlatformsAttribute(string platforms) { this.Platforms = platforms; }
        public string Platforms { get; private set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class MainWidgetAttribute : Attribute
    {
        public MainWidgetAttribute(string name) { this.Name = name; }
        public string Name { get; private set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class TSClientNameAttribute : Attribute
    {
        public TSClientNameAttribute(string name) { this.Name = name; }
        public string Name { get; private set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class UwpWidgetAttribute : Attribute
    {
        public UwpWidgetAttribute(string name) { this.Name = name; }
        public string Name { get; private set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class WFWidgetAttribute : Attribute
    {
        public WFWidgetAttribute(string name) { this.Name = name; }
        public string Name { get; private set; }
        public bool IsLicensed { get; set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class WFWidgetCategoryAttribute : Attribute
    {
        public WFWidgetCategoryAttribute(string category) { this.Category = category; }
        public string Category { get; private set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class WidgetAttribute : Attribute
    {
        public WidgetAttribute(string name) { this.Name = name; }
        public string Name { get; private set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class WidgetDefaultStringAttribute : Attribute
    {
        public WidgetDefaultStringAttribute(string value) { this.Value = value; }
        public string Value { get; private set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class WidgetModuleAttribute : Attribute
    {
        public WidgetModuleAttribute(string name) { this.Name = name; }
        public string Name { get; private set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class XamAndroidWidgetAttribute : Attribute
    {
        public XamAndroidWidgetAttribute(string name) { this.Name = name; }
        public string Name { get; private set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class XamWrapperWidgetAttribute : Attribute
    {
        public XamWrapperWidgetAttribute(string name) { this.Name = name; }
        public string Name { get; private set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class XamiOSEnumNameAttribute : Attribute
    {
        public XamiOSEnumNameAttribute(string name) { this.Name = name; }
        public string Name { get; private set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class XamiOSWidgetAttribute : Attribute
    {
        public XamiOSWidgetAttribute(string name) { this.Name = name; }
        public string Name { get; private set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class JsonAPITreatAsCollectionAttribute : Attribute
    {
        public JsonAPITreatAsCollectionAttribute() { }
        public JsonAPITreatAsCollectionAttribute(string itemTypeName) { this.ItemTypeName = itemTypeName; }
        public string ItemTypeName { get; private set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class WidgetDefaultNumberAttribute : Attribute
    {
        public WidgetDefaultNumberAttribute(double value) { this.Value = value; }
        public double Value { get; private set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class WidgetDefaultBooleanAttribute : Attribute
    {
        public WidgetDefaultBooleanAttribute(bool value) { this.Value = value; }
        public bool Value { get; private set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class WfWidgetDescriptionAttribute : Attribute
    {
        public WfWidgetDescriptionAttribute(bool hasDescription) { this.HasDescription = hasDescription; }
        public bool HasDescription { get; private set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class XamTwoWayPropertyAttribute : Attribute
    {
        public XamTwoWayPropertyAttribute(bool isTwoWay) { this.IsTwoWay = isTwoWay; }
        public bool IsTwoWay { get; private set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class TSTwoWayPropertyAttribute : Attribute
    {
        public TSTwoWayPropertyAttribute() : this(true, null, null, false) { }
        public TSTwoWayPropertyAttribute(bool isTwoWay) : this(isTwoWay, null, null, false) { }
        public TSTwoWayPropertyAttribute(bool isTwoWay, string eventName, string eventValuePath) : this(isTwoWay, eventName, eventValuePath, false) { }
        public TSTwoWayPropertyAttribute(bool isTwoWay, string eventName, string eventValuePath, bool suppressEvent)
        {
            this.IsTwoWay = isTwoWay; this.EventName = eventName; this.EventValuePath = eventValuePath; this.SuppressEvent = suppressEvent;
        }
        public bool IsTwoWay { get; private set; }
        public string EventName { get; private set; }
        public string EventValuePath { get; private set; }
        public bool SuppressEvent { get; private set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class WidgetFontPropertyAttribute : Attribute
    {
        public WidgetFontPropertyAttribute(string prefix, string sampleText, string family, double size, bool bold, bool italic)
        {
            this.Prefix = prefix; this.SampleText = sampleText; this.Family = family; this.Size = size; this.Bold = bold; this.Italic = italic;
        }
        public string Prefix { get; private set; }
        public string SampleText { get; private set; }
        public string Family { get; private set; }
        public double Size { get; private set; }
        public bool Bold { get; private set; }
        public bool Italic { get; private set; }
    }
}
