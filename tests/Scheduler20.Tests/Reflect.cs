/*
 * Reaches any instance or static member by name, public or not: Get and Set try a field first and
 * fall back to a property of that name, and Call finds a method by name alone and invokes it with
 * the given arguments.
 */
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Scheduler20.Tests
{
    /// <summary>Reaches the program's private members, as the program's own handlers use them.</summary>
    static class Reflect
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object o, string name)
        {
            var f = o.GetType().GetField(name, All);
            return (T)(f != null ? f.GetValue(o) : o.GetType().GetProperty(name, All).GetValue(o));
        }

        public static void Set(object o, string name, object value)
        {
            var f = o.GetType().GetField(name, All);
            if (f != null) f.SetValue(o, value); else o.GetType().GetProperty(name, All).SetValue(o, value);
        }

        public static object Call(object o, string name, params object[] args)
        {
            // An overloaded name makes GetMethod throw.
            return o.GetType().GetMethod(name, All).Invoke(o, args);
        }
    }
}
