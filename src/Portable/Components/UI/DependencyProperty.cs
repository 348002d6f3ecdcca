/*
 * A small dependency-property scheme. Register makes an identifier carrying metadata, which is a
 * default value and an optional change callback. Each Control keeps its own dictionary of values
 * keyed by those identifiers. GetValue falls back to the metadata default for keys that were never
 * set. SetValue stores the value and calls the callback with the old and new values only when they
 * differ.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Portable.Components.UI
{
    /// <summary>
    /// Raised by Control.SetValue when a property's value changes.
    /// </summary>
    public delegate void PropertyChangedCallback(object sender, DependencyPropertyChangedEventArgs e);

    public class DependencyPropertyChangedEventArgs : EventArgs
    {
        public DependencyPropertyChangedEventArgs(DependencyProperty property, object oldValue, object newValue)
        {
            this.Property = property;
            this.OldValue = oldValue;
            this.NewValue = newValue;
        }

        public DependencyProperty Property { get; private set; }
        public object OldValue { get; private set; }
        public object NewValue { get; private set; }
    }

    /// <summary>
    /// The default value of a property and the callback that hears of its changes.
    /// </summary>
    public class PropertyMetadata
    {
        public PropertyMetadata(object defaultValue)
            : this(defaultValue, null)
        {
        }

        public PropertyMetadata(object defaultValue, PropertyChangedCallback propertyChangedCallback)
        {
            this.DefaultValue = defaultValue;
            this.PropertyChangedCallback = propertyChangedCallback;
        }

        public object DefaultValue { get; private set; }
        public PropertyChangedCallback PropertyChangedCallback { get; private set; }
    }

    /// <summary>
    /// Identifies a property whose value a Control stores for it.
    /// </summary>
    public sealed class DependencyProperty
    {
        private DependencyProperty(string name, Type propertyType, Type ownerType, PropertyMetadata metadata)
        {
            this.Name = name;
            this.PropertyType = propertyType;
            this.OwnerType = ownerType;
            // A null metadata becomes one with a null default and no callback, so GetValue and
            // SetValue can read Metadata without checking it.
            this.Metadata = metadata ?? new PropertyMetadata(null);
        }

        public string Name { get; private set; }
        public Type PropertyType { get; private set; }
        public Type OwnerType { get; private set; }
        public PropertyMetadata Metadata { get; private set; }

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata metadata)
        {
            // No registry is kept, and DependencyProperty does not override Equals. Each call
            // therefore makes a distinct dictionary key, even for the same name and owner.
            return new DependencyProperty(name, propertyType, ownerType, metadata);
        }
    }

    /// <summary>
    /// The base of the platform-neutral controls: it stores the values of their dependency
    /// properties and calls the property's callback when a value changes.
    /// </summary>
    public class Control
    {
        private readonly Dictionary<DependencyProperty, object> _values = new Dictionary<DependencyProperty, object>();

        public object DefaultStyleKey { get; set; }

        public object GetValue(DependencyProperty property)
        {
            object value;
            // Only keys that were never set fall back to the default. An explicitly stored null
            // comes back as null.
            return this._values.TryGetValue(property, out value) ? value : property.Metadata.DefaultValue;
        }

        public void SetValue(DependencyProperty property, object value)
        {
            // The old value is read before the write, so a first SetValue compares against the
            // default. For example, with default 0, SetValue(p, 0) stores an entry but raises no
            // callback.
            object oldValue = this.GetValue(property);
            this._values[property] = value;
            // The values are compared as boxed objects. A boxed int 5 equals another boxed 5, but
            // int 5 and double 5.0 differ, so that change would run the callback.
            if (object.Equals(oldValue, value))
            {
                return;
            }
            PropertyChangedCallback callback = property.Metadata.PropertyChangedCallback;
            if (callback != null)
            {
                // The control itself is the sender, so one static callback can serve every
                // instance.
                callback(this, new DependencyPropertyChangedEventArgs(property, oldValue, value));
            }
        }
    }

    public enum Visibility
    {
        Visible,
        Collapsed
    }
}
