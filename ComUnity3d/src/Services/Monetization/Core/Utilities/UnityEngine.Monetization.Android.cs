using System;
using Android.Runtime;

namespace Com.Unity3d.Services.Monetization.Core.Utilities
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.monetization.core.utilities']/class[@name='JSONUtilities']"
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/core/utilities/JSONUtilities", DoNotGenerateAcw=true)]
	public partial class JSONUtilities : global::Java.Lang.Object {

		/// <summary>
		/// class_ref is the JNI class handle taken from the shared _members table; it is not a new
		/// reference and must not be deleted.
		/// </summary>
		internal static new IntPtr class_ref {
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

		protected JSONUtilities (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.monetization.core.utilities']/class[@name='JSONUtilities']/constructor[@name='JSONUtilities' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe JSONUtilities ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle is already set when a subclass or the runtime has created the Java
			// instance, so the default Java constructor must not run a second time.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// StartCreateInstance creates the Java object for the runtime type of this instance,
			// which may be a derived managed class rather than JSONUtilities.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// SetHandle takes over the local reference, so the handle is not deleted here.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance completes the pairing of the Java object and this managed peer;
			// it must follow SetHandle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// _members binds this managed type to its Java class by JNI name; every static and
		/// instance call in the class resolves its method IDs through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =
		    new global::Android.Runtime.XAPeerMembers ("com/unity3d/services/monetization/core/utilities/JSONUtilities", typeof (JSONUtilities));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.utilities']/class[@name='JSONUtilities']/method[@name='jsonArrayToList' and count(parameter)=1 and parameter[1][@type='org.json.JSONArray']]"
		[global::Android.Runtime.Register ("jsonArrayToList", "(Lorg/json/JSONArray;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Java.Lang.Object>? JsonArrayToList (global::Org.Json.JSONArray? array)
		{
			const string __id = "jsonArrayToList.(Lorg/json/JSONArray;)Ljava/util/List;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null argument is passed as a zero handle, so Java receives null and decides what
			// to do with it.
			__args [0] = new global::Java.Interop.JniArgumentValue ((array == null) ? IntPtr.Zero : ((global::Java.Lang.Object) array).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The result handle is a local reference handed over to the wrapper through
			// TransferLocalRef, so it must not be deleted here; a null Java result gives a null
			// list.
			global::System.Collections.Generic.IList<global::Java.Lang.Object>? __retval = global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// KeepAlive keeps the argument's peer reachable until after the Java call, so its
			// handle stays valid while JNI still uses it.
			global::System.GC.KeepAlive (array);
			return __retval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.utilities']/class[@name='JSONUtilities']/method[@name='jsonObjectToMap' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("jsonObjectToMap", "(Lorg/json/JSONObject;)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? JsonObjectToMap (global::Org.Json.JSONObject? @object)
		{
			const string __id = "jsonObjectToMap.(Lorg/json/JSONObject;)Ljava/util/Map;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((@object == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The Java map is wrapped without copying its entries into managed storage, and
			// ownership of the returned local reference moves to the wrapper.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? __retval = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (@object);
			return __retval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.utilities']/class[@name='JSONUtilities']/method[@name='mapToJsonObject' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("mapToJsonObject", "(Ljava/util/Map;)Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject? MapToJsonObject (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? extras)
		{
			const string __id = "mapToJsonObject.(Ljava/util/Map;)Lorg/json/JSONObject;";
			// The managed dictionary is converted into a Java map before the call; a null
			// dictionary gives a zero handle, which reaches Java as a null map.
			IntPtr native_extras = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extras);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_extras);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference is given to the peer through TransferLocalRef; the
				// finally block still runs after this return value has been built.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive holds the managed dictionary reachable until the Java call has
				// returned, so its handle cannot be collected while native_extras is still in use
				// on the Java side.
				global::System.GC.KeepAlive (extras);
				// ToLocalJniHandle creates a local reference that this method owns; deleting it in
				// the finally releases it even when the Java call throws, which matters because
				// local reference slots are limited per native frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extras);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.utilities']/class[@name='JSONUtilities']/method[@name='wrap' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("wrap", "(Ljava/lang/Object;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object? Wrap (global::Java.Lang.Object? o)
		{
			const string __id = "wrap.(Ljava/lang/Object;)Ljava/lang/Object;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((o == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// GetObject maps the returned handle to a managed peer of the general Object type;
			// callers must check or cast the runtime type themselves.
			global::Java.Lang.Object? __retval = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (o);
			return __retval;
		}

	}
}
namespace Com.Unity3d.Services.Monetization.Core.Properties
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.monetization.core.properties']/class[@name='ClientProperties']"
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/core/properties/ClientProperties", DoNotGenerateAcw=true)]
	public partial class ClientProperties : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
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

		protected ClientProperties (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.monetization.core.properties']/class[@name='ClientProperties']/constructor[@name='ClientProperties' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ClientProperties ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// The check skips Java construction when the handle has already been set, which avoids
			// creating a second Java object for the same peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// _members binds this managed type to its Java class by JNI name; the static listener and
		/// enabled-flag properties both resolve through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =
		    new global::Android.Runtime.XAPeerMembers ("com/unity3d/services/monetization/core/properties/ClientProperties", typeof (ClientProperties));
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.properties']/class[@name='ClientProperties']/method[@name='getListener' and count(parameter)=0]"
			public static unsafe global::Com.Unity3d.Services.Monetization.IUnityMonetizationListener Listener {
				[global::Android.Runtime.Register ("getListener", "()Lcom/unity3d/services/monetization/IUnityMonetizationListener;", "")]
				get {
					const string __id = "getListener.()Lcom/unity3d/services/monetization/IUnityMonetizationListener;";
					try {
						var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
						// The getter returns whatever listener the Java side currently holds; if
						// none is set, the handle is zero and the result is null.
						return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.IUnityMonetizationListener> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[global::Android.Runtime.Register ("setListener", "(Lcom/unity3d/services/monetization/IUnityMonetizationListener;)V", "")]
				set {
					const string __id = "setListener.(Lcom/unity3d/services/monetization/IUnityMonetizationListener;)V";
					try {
						var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						// Assigning null passes a zero handle, so the Java side receives a null
						// listener.
						__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.StaticMethods.InvokeVoidMethod (__id, __args);
					} finally {
						// KeepAlive keeps the listener peer reachable until the Java setter has
						// returned, so its handle stays valid during the call.
						global::System.GC.KeepAlive (value);
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.properties']/class[@name='ClientProperties']/method[@name='isMonetizationEnabled' and count(parameter)=0]"
			public static unsafe bool MonetizationEnabled {
				[global::Android.Runtime.Register ("isMonetizationEnabled", "()Z", "")]
				get {
					const string __id = "isMonetizationEnabled.()Z";
					try {
						var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
						return __rm;
					} finally {
					}
				}
				[global::Android.Runtime.Register ("setMonetizationEnabled", "(Z)V", "")]
				set {
					const string __id = "setMonetizationEnabled.(Z)V";
					try {
						var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						// The bool is passed straight to JNI as a jboolean, with no handle and
						// nothing to release afterward.
						__args [0] = new global::Java.Interop.JniArgumentValue (value);
						_members.StaticMethods.InvokeVoidMethod (__id, __args);
					} finally {
					}
				}
			}

	}
}
namespace Com.Unity3d.Services.Monetization.Core.Placementcontent
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentEvent']"
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/core/placementcontent/PlacementContentEvent", DoNotGenerateAcw=true)]
	public sealed partial class PlacementContentEvent : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentEvent']/field[@name='CUSTOM']"
		[Register ("CUSTOM")]
		public static global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentEvent Custom {
			get {
				const string __id = "CUSTOM.Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentEvent;";
				// GetObjectValue returns a local reference, which is then passed on to the peer
				// through TransferLocalRef.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentEvent> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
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

		internal PlacementContentEvent (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// _members binds this enum wrapper to its Java enum class; its constant fields and the
		/// valueOf and values calls all look their IDs up here.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =
		    new global::Android.Runtime.XAPeerMembers ("com/unity3d/services/monetization/core/placementcontent/PlacementContentEvent", typeof (PlacementContentEvent));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentEvent']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentEvent;", "")]
		public static unsafe global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentEvent? ValueOf (string? name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentEvent;";
			// A name that matches no constant is rejected by Java enum valueOf with an exception,
			// and it arrives here as a Java exception; a null name is passed to Java as null.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentEvent> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string's local reference is deleted whether valueOf succeeds or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentEvent']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentEvent;", "")]
		public static unsafe global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentEvent[] Values ()
		{
			const string __id = "values.()[Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentEvent;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Each call builds a new managed array from the Java array, so changing it does not
			// change the set of enum constants.
			return (global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentEvent[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentEvent));
		}

	}
}
namespace Com.Unity3d.Services.Monetization.Core.Placementcontent
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentListenerError']"
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/core/placementcontent/PlacementContentListenerError", DoNotGenerateAcw=true)]
	public sealed partial class PlacementContentListenerError : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentListenerError']/field[@name='PLACEMENTCONTENT_LISTENER_ERROR']"
		[Register ("PLACEMENTCONTENT_LISTENER_ERROR")]
		public static global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentListenerError PlacementcontentListenerError {
			get {
				const string __id = "PLACEMENTCONTENT_LISTENER_ERROR.Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentListenerError;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentListenerError> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentListenerError']/field[@name='PLACEMENTCONTENT_LISTENER_NULL']"
		[Register ("PLACEMENTCONTENT_LISTENER_NULL")]
		public static global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentListenerError PlacementcontentListenerNull {
			get {
				const string __id = "PLACEMENTCONTENT_LISTENER_NULL.Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentListenerError;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentListenerError> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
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

		internal PlacementContentListenerError (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members =
		    new global::Android.Runtime.XAPeerMembers ("com/unity3d/services/monetization/core/placementcontent/PlacementContentListenerError", typeof (PlacementContentListenerError));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentListenerError']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentListenerError;", "")]
		public static unsafe global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentListenerError? ValueOf (string? name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentListenerError;";
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentListenerError> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentListenerError']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentListenerError;", "")]
		public static unsafe global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentListenerError[] Values ()
		{
			const string __id = "values.()[Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentListenerError;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentListenerError[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentListenerError));
		}

	}
}
namespace Com.Unity3d.Services.Monetization.Core.Placementcontent
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentResultFactory']"
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory", DoNotGenerateAcw=true)]
	public partial class PlacementContentResultFactory : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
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

		protected PlacementContentResultFactory (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentResultFactory']/constructor[@name='PlacementContentResultFactory' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PlacementContentResultFactory ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// The check skips Java construction when the handle has already been set, which avoids
			// creating a second Java object for the same peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members =
		    new global::Android.Runtime.XAPeerMembers ("com/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory", typeof (PlacementContentResultFactory));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentResultFactory']/method[@name='create' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("create", "(Ljava/lang/String;Ljava/util/Map;)Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;", "")]
		public static unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent? Create (string? placementId, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? @params)
		{
			const string __id = "create.(Ljava/lang/String;Ljava/util/Map;)Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;";
			// NewString returns a local reference this method owns; a null placementId gives a
			// zero handle, which is passed to Java as null.
			IntPtr native_placementId = global::Android.Runtime.JNIEnv.NewString (placementId);
			// The map is built before the try, so if this conversion throws, the string reference
			// created just above is not released by the finally.
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_placementId);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_params);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The factory's Java result is mapped to the PlacementContent wrapper; a null
				// result from Java gives a null here.
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive comes before the deletes so the params dictionary stays reachable for
				// the whole Java call, including when it throws.
				global::System.GC.KeepAlive (@params);
				// Both strings and the map were created here as local references, so both are
				// released here, on success and on failure alike.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_placementId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_params);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentResultFactory.PlacementContentResultType']"
		[global::Android.Runtime.Register ("com/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory$PlacementContentResultType", DoNotGenerateAcw=true)]
		public sealed partial class PlacementContentResultType : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentResultFactory.PlacementContentResultType']/field[@name='CUSTOM']"
			[Register ("CUSTOM")]
			public static global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType Custom {
				get {
					const string __id = "CUSTOM.Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory$PlacementContentResultType;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentResultFactory.PlacementContentResultType']/field[@name='NO_FILL']"
			[Register ("NO_FILL")]
			public static global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType NoFill {
				get {
					const string __id = "NO_FILL.Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory$PlacementContentResultType;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentResultFactory.PlacementContentResultType']/field[@name='PROMO_AD']"
			[Register ("PROMO_AD")]
			public static global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType PromoAd {
				get {
					const string __id = "PROMO_AD.Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory$PlacementContentResultType;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentResultFactory.PlacementContentResultType']/field[@name='SHOW_AD']"
			[Register ("SHOW_AD")]
			public static global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType ShowAd {
				get {
					const string __id = "SHOW_AD.Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory$PlacementContentResultType;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr class_ref {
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

			internal PlacementContentResultType (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The new modifier hides the outer factory's _members, so this nested enum resolves
			/// its fields against its own Java class, named with the $ separator.
			/// </summary>
			internal static new readonly global::Java.Interop.JniPeerMembers _members =
			    new global::Android.Runtime.XAPeerMembers ("com/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory$PlacementContentResultType", typeof (PlacementContentResultType));
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentResultFactory.PlacementContentResultType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory$PlacementContentResultType;", "")]
			public static unsafe global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType? ValueOf (string? name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory$PlacementContentResultType;";
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentResultFactory.PlacementContentResultType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory$PlacementContentResultType;", "")]
			public static unsafe global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType[] Values ()
			{
				const string __id = "values.()[Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory$PlacementContentResultType;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType));
			}

		}

	}
}
namespace Com.Unity3d.Services.Monetization.Core.Placementcontent
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContents']"
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/core/placementcontent/PlacementContents", DoNotGenerateAcw=true)]
	public partial class PlacementContents : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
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

		protected PlacementContents (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContents']/constructor[@name='PlacementContents' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PlacementContents ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// The check skips Java construction when the handle has already been set, which avoids
			// creating a second Java object for the same peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members =
		    new global::Android.Runtime.XAPeerMembers ("com/unity3d/services/monetization/core/placementcontent/PlacementContents", typeof (PlacementContents));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContents']/method[@name='getPlacementContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getPlacementContent", "(Ljava/lang/String;)Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;", "")]
		public static unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent? GetPlacementContent (string? placementId)
		{
			const string __id = "getPlacementContent.(Ljava/lang/String;)Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;";
			IntPtr native_placementId = global::Android.Runtime.JNIEnv.NewString (placementId);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_placementId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// An id with no stored entry comes back as a zero handle, which GetObject returns
				// as null.
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string reference is freed even when the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_placementId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContents']/method[@name='getPlacementContent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Class&lt;T&gt;']]"
		[global::Android.Runtime.Register ("getPlacementContent", "(Ljava/lang/String;Ljava/lang/Class;)Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.unity3d.services.monetization.placementcontent.core.PlacementContent"})]
		public static unsafe global::Java.Lang.Object? GetPlacementContent (string? placementId, global::Java.Lang.Class? asClass)
		{
			const string __id = "getPlacementContent.(Ljava/lang/String;Ljava/lang/Class;)Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;";
			IntPtr native_placementId = global::Android.Runtime.JNIEnv.NewString (placementId);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_placementId);
				// asClass picks the Java type that the result is requested as; the managed return
				// is a general Object, so the caller casts it.
				__args [1] = new global::Java.Interop.JniArgumentValue ((asClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) asClass).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned peer is typed as Java.Lang.Object no matter which class asClass
				// names.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive is needed only for asClass, since it is the one argument passed by a
				// peer handle; the string is a local reference freed on the next line.
				global::System.GC.KeepAlive (asClass);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_placementId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContents']/method[@name='isReady' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isReady", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsReady (string? placementId)
		{
			const string __id = "isReady.(Ljava/lang/String;)Z";
			IntPtr native_placementId = global::Android.Runtime.JNIEnv.NewString (placementId);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_placementId);
				// Readiness is decided wholly on the Java side from the placement id.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_placementId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContents']/method[@name='putPlacementContent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.unity3d.services.monetization.placementcontent.core.PlacementContent']]"
		[global::Android.Runtime.Register ("putPlacementContent", "(Ljava/lang/String;Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;)Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;", "")]
		public static unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent? PutPlacementContent (string? placementId, global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent? placementcontent)
		{
			const string __id = "putPlacementContent.(Ljava/lang/String;Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;)Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;";
			IntPtr native_placementId = global::Android.Runtime.JNIEnv.NewString (placementId);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_placementId);
				__args [1] = new global::Java.Interop.JniArgumentValue ((placementcontent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) placementcontent).Handle);
				// put returns a PlacementContent from the Java side, which may be null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive keeps the content peer reachable while its handle is held by the
				// pending JNI call.
				global::System.GC.KeepAlive (placementcontent);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_placementId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContents']/method[@name='removePlacementContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("removePlacementContent", "(Ljava/lang/String;)V", "")]
		public static unsafe void RemovePlacementContent (string? placementId)
		{
			const string __id = "removePlacementContent.(Ljava/lang/String;)V";
			IntPtr native_placementId = global::Android.Runtime.JNIEnv.NewString (placementId);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_placementId);
				// The removal returns nothing, so the caller cannot see whether an entry existed
				// for the id.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// The string reference is freed even when the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_placementId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContents']/method[@name='setPlacementContentState' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.unity3d.services.monetization.UnityMonetization.PlacementContentState']]"
		[global::Android.Runtime.Register ("setPlacementContentState", "(Ljava/lang/String;Lcom/unity3d/services/monetization/UnityMonetization$PlacementContentState;)V", "")]
		public static unsafe void SetPlacementContentState (string? placementId, global::Com.Unity3d.Services.Monetization.UnityMonetization.PlacementContentState? state)
		{
			const string __id = "setPlacementContentState.(Ljava/lang/String;Lcom/unity3d/services/monetization/UnityMonetization$PlacementContentState;)V";
			IntPtr native_placementId = global::Android.Runtime.JNIEnv.NewString (placementId);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_placementId);
				// A null state is passed to Java as a zero handle, so Java receives null.
				__args [1] = new global::Java.Interop.JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// KeepAlive keeps the state peer reachable until the Java setter has returned.
				global::System.GC.KeepAlive (state);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_placementId);
			}
		}

	}
}
