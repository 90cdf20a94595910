using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Ixdenex.Tests
{
    /// <summary>
    /// Reaches the non-public parts of the windows: their fields, their handlers, and a click as
    /// the mouse gives it.
    /// </summary>
    internal static class Reflect
    {
        /// <summary>
        /// A click as the mouse gives it (gui controls drop it while locked).
        /// </summary>
        public static void Click(Control control)
        {
            Call(control, "OnClick", EventArgs.Empty);
        }

        public static T Get<T>(object owner, string field)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (info != null)
                    return (T)info.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, field);
        }

        /// <summary>
        /// Calls a method picked by the types of the arguments (a null sender stands for object).
        /// </summary>
        public static object Call(object owner, string method, params object[] args)
        {
            MethodInfo info = owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public,
                null, args.Select(a => a == null ? typeof(object) : a.GetType()).ToArray(), null)
                ?? owner.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Single(m => m.Name == method);
            return info.Invoke(owner, args);
        }
    }
}
