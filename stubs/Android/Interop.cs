// Stands in for Java.Interop / Android.Runtime / Java.Lang of Mono.Android: there is no Java VM behind
// these, so a call into Java does nothing and answers the default value.
using System;
using System.Collections.Generic;

namespace Java.Interop
{
    public interface IJavaPeerable { }

    public struct JniArgumentValue
    {
        public JniArgumentValue(bool value) { }
        public JniArgumentValue(int value) { }
        public JniArgumentValue(IntPtr value) { }
    }

    public struct JniObjectReference
    {
        public IntPtr Handle => IntPtr.Zero;
    }

    public class JniType
    {
        public JniObjectReference PeerReference => default;
    }

    public class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType) { ManagedPeerType = managedPeerType; }
        public JniType JniPeerType { get; } = new JniType();
        public Type ManagedPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; } = new JniInstanceMethods();
        public JniStaticMethods StaticMethods { get; } = new JniStaticMethods();
        public JniStaticFields StaticFields { get; } = new JniStaticFields();

        public unsafe sealed class JniInstanceMethods
        {
            public JniObjectReference StartCreateInstance(string signature, Type declaringType, JniArgumentValue* args) => default;
            public void FinishCreateInstance(string signature, IJavaPeerable self, JniArgumentValue* args) { }
            public JniObjectReference InvokeVirtualObjectMethod(string member, IJavaPeerable self, JniArgumentValue* args) => default;
            public void InvokeVirtualVoidMethod(string member, IJavaPeerable self, JniArgumentValue* args) { }
            public int InvokeVirtualInt32Method(string member, IJavaPeerable self, JniArgumentValue* args) => 0;
            public bool InvokeAbstractBooleanMethod(string member, IJavaPeerable self, JniArgumentValue* args) => false;
            public int InvokeAbstractInt32Method(string member, IJavaPeerable self, JniArgumentValue* args) => 0;
        }

        public unsafe sealed class JniStaticMethods
        {
            public bool InvokeBooleanMethod(string member, JniArgumentValue* args) => false;
            public JniObjectReference InvokeObjectMethod(string member, JniArgumentValue* args) => default;
            public void InvokeVoidMethod(string member, JniArgumentValue* args) { }
        }

        public sealed class JniStaticFields
        {
            public JniObjectReference GetObjectValue(string member) => default;
        }
    }
}

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }
        public RegisterAttribute(string name, string signature, string connector) { Name = name; }
        public string Name { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class ResourceDesignerAttribute : Attribute
    {
        public ResourceDesignerAttribute(string fullName) { FullName = fullName; }
        public string FullName { get; }
        public bool IsApplication { get; set; }
    }

    public static class ResourceIdManager
    {
        public static void UpdateIdValues() { }
    }

    public class XAPeerMembers : Java.Interop.JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
    }

    public static class JNIEnv
    {
        public static IntPtr NewString(string text) => IntPtr.Zero;
        public static string GetString(IntPtr handle, JniHandleOwnership transfer) => null;
        public static void DeleteLocalRef(IntPtr handle) { }
        public static Array GetArray(IntPtr handle, JniHandleOwnership transfer, Type elementType) => null;
    }

    public static class JNINativeWrapper
    {
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }
}

namespace Java.Lang
{
    using Android.Runtime;
    using Java.Interop;

    public class Object : IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers members = new XAPeerMembers("java/lang/Object", typeof(Object));
        public Object() { }
        public Object(IntPtr handle, JniHandleOwnership transfer) { Handle = handle; }
        public IntPtr Handle { get; private set; }
        public virtual JniPeerMembers JniPeerMembers => members;
        protected virtual IntPtr ThresholdClass => IntPtr.Zero;
        protected virtual Type ThresholdType => GetType();
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer) { Handle = value; }
        /// <summary>
        /// Always null in this stub, whatever the handle; Mono.Android answers the managed peer
        /// object for the handle.
        /// </summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => null;
        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => null;
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
        /// <summary>
        /// Releases nothing in this stub; in Mono.Android disposing drops the object's reference to
        /// its Java peer.
        /// </summary>
        protected virtual void Dispose(bool disposing) { }
    }

    public abstract class Enum : Object
    {
        protected Enum(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public sealed class Boolean : Object { }

    public interface IRunnable : IJavaObject
    {
        void Run();
    }

    public class Runnable : Object, IRunnable
    {
        readonly Action action;
        public Runnable(Action handler) { action = handler; }
        public void Run() => action?.Invoke();
    }

    public class Throwable : System.Exception
    {
        public Throwable(string message) : base(message) { }
    }

    public class IllegalStateException : Throwable
    {
        public IllegalStateException(string message) : base(message) { }
    }

    public class IllegalArgumentException : Throwable
    {
        public IllegalArgumentException(string message) : base(message) { }
    }
}

namespace Java.Util
{
    public class Locale : Java.Lang.Object
    {
        public Locale(string language) { Language = language; }
        public string Language { get; }
    }
}

// Namespaces the app names in a `using` and takes nothing from.
namespace Java.Net { internal static class Placeholder { } }
namespace Java.Security { internal static class Placeholder { } }
