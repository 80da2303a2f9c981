/*
 * Exposes a Java enum of banner view events to managed code through JNI. Each static property
 * reads the matching static field of the Java class and wraps the returned reference as a managed
 * object. ValueOf and Values call the enum's static methods in the same way. All of them go
 * through one shared peer-members object. The peer-type overrides give the runtime the Java class
 * handle and the managed type, so that Java objects of this class are wrapped as this type.
 */
using System;
using Android.Runtime;

using Java.Interop;

namespace Com.Unity3d.Services.Banners.View {
	[global::Android.Runtime.Register ("com/unity3d/services/banners/view/BannerEvent", DoNotGenerateAcw=true)]
	public sealed class BannerEvent : global::Java.Lang.Enum {
		/// <summary>
		/// Holds the JNI lookups for the Java class, so every field read and static call below
		/// depends on this class name matching the Java class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/banners/view/BannerEvent", typeof (BannerEvent));

		[Register ("BANNER_ATTACHED")]
		public static global::Com.Unity3d.Services.Banners.View.BannerEvent BannerAttached {
			get {
				// The key is the field name, a dot, then its JNI type signature. TransferLocalRef
				// hands the local reference from the field read to the wrapper, which releases it.
				// Each get performs a new JNI read and keeps no result of its own.
				return Java.Lang.Object.GetObject<Com.Unity3d.Services.Banners.View.BannerEvent> (_members.StaticFields.GetObjectValue ("BANNER_ATTACHED.Lcom/unity3d/services/banners/view/BannerEvent;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BANNER_DESTROYED")]
		public static global::Com.Unity3d.Services.Banners.View.BannerEvent BannerDestroyed {
			get {
				return Java.Lang.Object.GetObject<Com.Unity3d.Services.Banners.View.BannerEvent> (_members.StaticFields.GetObjectValue ("BANNER_DESTROYED.Lcom/unity3d/services/banners/view/BannerEvent;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BANNER_DETACHED")]
		public static global::Com.Unity3d.Services.Banners.View.BannerEvent BannerDetached {
			get {
				return Java.Lang.Object.GetObject<Com.Unity3d.Services.Banners.View.BannerEvent> (_members.StaticFields.GetObjectValue ("BANNER_DETACHED.Lcom/unity3d/services/banners/view/BannerEvent;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BANNER_LOADED")]
		public static global::Com.Unity3d.Services.Banners.View.BannerEvent BannerLoaded {
			get {
				return Java.Lang.Object.GetObject<Com.Unity3d.Services.Banners.View.BannerEvent> (_members.StaticFields.GetObjectValue ("BANNER_LOADED.Lcom/unity3d/services/banners/view/BannerEvent;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BANNER_RESIZED")]
		public static global::Com.Unity3d.Services.Banners.View.BannerEvent BannerResized {
			get {
				return Java.Lang.Object.GetObject<Com.Unity3d.Services.Banners.View.BannerEvent> (_members.StaticFields.GetObjectValue ("BANNER_RESIZED.Lcom/unity3d/services/banners/view/BannerEvent;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BANNER_VISIBILITY_CHANGED")]
		public static global::Com.Unity3d.Services.Banners.View.BannerEvent BannerVisibilityChanged {
			get {
				return Java.Lang.Object.GetObject<Com.Unity3d.Services.Banners.View.BannerEvent> (_members.StaticFields.GetObjectValue ("BANNER_VISIBILITY_CHANGED.Lcom/unity3d/services/banners/view/BannerEvent;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw handle of the Java class, taken from the cached peer type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; transfer states who owns and
		/// releases the handle.
		/// </summary>
		internal BannerEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/unity3d/services/banners/view/BannerEvent;", "")]
		public static unsafe global::Com.Unity3d.Services.Banners.View.BannerEvent ValueOf (string name)
		{
			// This Java string is a local reference created here, so the finally block deletes it
			// whether valueOf returns or throws, for example on a name that matches no constant.
			global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// One argument slot allocated on the stack, which is why the method is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/unity3d/services/banners/view/BannerEvent;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Banners.View.BannerEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/unity3d/services/banners/view/BannerEvent;", "")]
		public static unsafe global::Com.Unity3d.Services.Banners.View.BannerEvent[] Values ()
		{
			// The null argument list fits the no-argument values() signature. The returned Java
			// array's local reference is passed with TransferLocalRef while it is converted into
			// an array of wrappers.
			return (global::Com.Unity3d.Services.Banners.View.BannerEvent[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/unity3d/services/banners/view/BannerEvent;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Unity3d.Services.Banners.View.BannerEvent));
		}
	}
}
