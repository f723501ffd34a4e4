// Stand-in for Android (Mono.Android): the Java base types the app's code meets, the resource-id
// hook that its generated Resource class calls, and one placeholder type for each namespace that
// the app only names in a using directive.
using System;

namespace Java.Lang
{
    public class Object : IDisposable
    {
        public void Dispose()
        {
        }
    }

    public interface ICharSequence
    {
    }

    public sealed class String : Object, ICharSequence
    {
        readonly string text;

        public String(string text) => this.text = text;

        public override string ToString() => text;
    }

    public class RuntimeException : Exception
    {
        public RuntimeException(string message) : base(message)
        {
        }
    }

    public class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException(string message) : base(message)
        {
        }
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        /// <summary>The app's ids are fixed in its Resource class; there is nothing to update.</summary>
        public static void UpdateIdValues()
        {
        }
    }
}

namespace Android.Hardware { internal class Placeholder { } }
namespace Android.Gestures { internal class Placeholder { } }
namespace Android.Media { internal class Placeholder { } }
namespace Android.Provider { internal class Placeholder { } }
namespace Android.Text.Method { internal class Placeholder { } }
namespace Android.Locations { internal class Placeholder { } }
namespace Org.Json { internal class Placeholder { } }
