// Stand-in for the Java base types the app names: Java.Lang.Object (base of views and callbacks), reflection on a
// class's declared fields, Java.Util.Locale, Java.Interop.ExportAttribute.
using System;
using System.Reflection;

namespace Java.Lang
{
    public class Object : IDisposable
    {
        public Object() { }

        public Class Class => new Class(GetType());

        public void Dispose() { Dispose(true); }

        protected virtual void Dispose(bool disposing) { }

        public static implicit operator Object(string value) => new JavaString(value);

        public override string ToString() => base.ToString();
    }

    /// <summary>A string boxed as a Java object (what Tag and extras hold).</summary>
    public class JavaString : Object
    {
        readonly string _value;
        public JavaString(string value) { _value = value; }
        public override string ToString() => _value;
        public override bool Equals(object obj) => obj is JavaString s && s._value == _value;
        public override int GetHashCode() => _value?.GetHashCode() ?? 0;
    }

    public class Class
    {
        readonly Type _type;
        public Class(Type type) { _type = type; }

        /// <summary>A field declared by this class or a base class, found by name.</summary>
        public Reflect.Field GetDeclaredField(string name)
        {
            for (var t = _type; t != null; t = t.BaseType)
            {
                var field = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null)
                    return new Reflect.Field(field);
            }
            throw new NoSuchFieldException(name);
        }
    }

    public class NoSuchFieldException : System.Exception
    {
        public NoSuchFieldException(string name) : base(name) { }
    }
}

namespace Java.Lang.Reflect
{
    public class Field
    {
        readonly FieldInfo _field;
        public Field(FieldInfo field) { _field = field; }
        public bool Accessible { get; set; }
        public object Get(object target) => _field.GetValue(target);
        public void Set(object target, object value) => _field.SetValue(target, value);
    }
}

namespace Java.Util
{
    public class Locale
    {
        public static readonly Locale Us = new Locale("en", "US");
        public Locale(string language, string country) { Language = language; Country = country; }
        public string Language { get; }
        public string Country { get; }
    }
}

namespace Java.Util
{
    public enum CalendarField
    {
        Year = 1,
        Month = 2,
        DayOfMonth = 5,
        HourOfDay = 11,
        Minute = 12,
        Second = 13
    }

    /// <summary>A local calendar over milliseconds since 1970.</summary>
    public class Calendar
    {
        System.DateTime _local = System.DateTime.Now;

        public static Calendar Instance => new Calendar();

        public long TimeInMillis
        {
            get { return new System.DateTimeOffset(_local).ToUnixTimeMilliseconds(); }
            set { _local = System.DateTimeOffset.FromUnixTimeMilliseconds(value).LocalDateTime; }
        }

        public void Set(CalendarField field, int value)
        {
            var d = _local;
            switch (field)
            {
                case CalendarField.Year: _local = new System.DateTime(value, d.Month, d.Day, d.Hour, d.Minute, d.Second); break;
                case CalendarField.Month: _local = new System.DateTime(d.Year, value + 1, d.Day, d.Hour, d.Minute, d.Second); break;
                case CalendarField.DayOfMonth: _local = new System.DateTime(d.Year, d.Month, value, d.Hour, d.Minute, d.Second); break;
                case CalendarField.HourOfDay: _local = new System.DateTime(d.Year, d.Month, d.Day, value, d.Minute, d.Second); break;
                case CalendarField.Minute: _local = new System.DateTime(d.Year, d.Month, d.Day, d.Hour, value, d.Second); break;
                case CalendarField.Second: _local = new System.DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, value); break;
            }
        }
    }
}

namespace Java.Interop
{
    /// <summary>Names a method that a layout's android:onClick calls.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class ExportAttribute : Attribute
    {
        public ExportAttribute(string name) { Name = name; }
        public string Name { get; }
    }
}
