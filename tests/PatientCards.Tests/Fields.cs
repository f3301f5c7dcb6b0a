using System;
using System.Reflection;

namespace PatientCards.Tests
{
    /// <summary>
    /// Reads and writes a private field of an object, declared in its class or a base class.
    /// </summary>
    public static class Fields
    {
        static FieldInfo Find(object o, string name)
        {
            for (Type t = o.GetType(); ; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (f != null) return f;
            }
        }

        public static T Get<T>(object o, string name)
        {
            return (T)Find(o, name).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            Find(o, name).SetValue(o, value);
        }
    }
}
