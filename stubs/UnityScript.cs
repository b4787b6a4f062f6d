// Stand-in for Unity's UnityScript runtime (UnityScript.Lang): the dynamic array and the runtime
// services that scripts converted from UnityScript call.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityScript.Lang
{
    public class Array : IEnumerable
    {
        readonly List<object> items = new List<object>();

        public Array() { }

        /// <summary>An array of length empty slots.</summary>
        public Array(int length) { items.AddRange(new object[length]); }

        public object this[int index] { get => items[index]; set => items[index] = value; }
        public void Push(object value) => items.Add(value);
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public static class UnityRuntimeServices
    {
        public static IEnumerator GetEnumerator(object obj) => ((IEnumerable)obj).GetEnumerator();

        // Writes a changed loop variable back into a collection of values; the collections the
        // scripts walk hold references, so there is nothing to write.
        public static void Update(IEnumerator e, object value) { }

        public static object Invoke(object target, string name, object[] args, System.Type scriptBaseType) =>
            target.GetType().GetMethod(name, args.Select(a => a.GetType()).ToArray()).Invoke(target, args);
    }
}
