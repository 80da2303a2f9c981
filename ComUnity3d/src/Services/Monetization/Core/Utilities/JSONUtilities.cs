/*
 * Converts between org.json values and Java collections by calling static methods of the Java
 * JSONUtilities class through JNI. Arrays and objects go in by their existing handles and come
 * back as C# IList and IDictionary wrappers of the returned Java List and Map, while
 * MapToJsonObject goes the other way, first turning a C# dictionary into a Java map reference.
 * Wrap passes any Java object to the Java method of that name and returns the wrapped result. All
 * calls share the static _members lookups.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Services.Monetization.Core.Utilities
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.monetization.core.utilities']/class[@name='JSONUtilities']"
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/core/utilities/JSONUtilities", DoNotGenerateAcw=true)]
	public partial class JSONUtilities : global::Java.Lang.Object {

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

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Static JNI lookup state for the Java class; all four static methods invoke through it by
		/// their "name.signature" keys.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =
		    new global::Android.Runtime.XAPeerMembers ("com/unity3d/services/monetization/core/utilities/JSONUtilities", typeof (JSONUtilities));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.utilities']/class[@name='JSONUtilities']/method[@name='jsonArrayToList' and count(parameter)=1 and parameter[1][@type='org.json.JSONArray']]"
		[global::Android.Runtime.Register ("jsonArrayToList", "(Lorg/json/JSONArray;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Java.Lang.Object>? JsonArrayToList (global::Org.Json.JSONArray? array)
		{
			const string __id = "jsonArrayToList.(Lorg/json/JSONArray;)Ljava/util/List;";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The array goes in by its existing handle, null as zero; no local reference is made
			// for it, so there is no try/finally to clean up.
			__args [0] = new global::Java.Interop.JniArgumentValue ((array == null) ? IntPtr.Zero : ((global::Java.Lang.Object) array).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// JavaList.FromJniHandle takes ownership of the returned java.util.List local
			// reference and exposes it as IList<Java.Lang.Object>; a Java null yields null.
			global::System.Collections.Generic.IList<global::Java.Lang.Object>? __retval = global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Keeps the array wrapper reachable until after the Java call so its handle stays
			// valid while Java reads it; it runs only when the call returns without throwing.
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
			// Same pattern for java.util.Map: JavaDictionary wraps the returned reference with
			// string keys and Java.Lang.Object values, taking ownership of it.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? __retval = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (@object);
			return __retval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.utilities']/class[@name='JSONUtilities']/method[@name='mapToJsonObject' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("mapToJsonObject", "(Ljava/util/Map;)Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject? MapToJsonObject (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? extras)
		{
			const string __id = "mapToJsonObject.(Ljava/util/Map;)Lorg/json/JSONObject;";
			// ToLocalJniHandle produces a Java Map local reference for the dictionary, which this
			// method owns and must delete.
			IntPtr native_extras = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extras);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_extras);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The resulting org.json JSONObject is wrapped and takes ownership of the returned
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (extras);
				// Deletes the map reference even if the call throws, after KeepAlive has held
				// extras reachable through the call.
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
			// The result of the Java wrap method may be any Java object, so it is wrapped as plain
			// Java.Lang.Object; callers convert it to a concrete type themselves.
			global::Java.Lang.Object? __retval = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Keeps o reachable past the call so its handle is not released while Java uses it.
			global::System.GC.KeepAlive (o);
			return __retval;
		}

	}
}
