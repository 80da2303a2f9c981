/*
 * Wraps a Java placement-content class so managed code can call its methods and managed subclasses
 * can override them. Each bound Java method has three cooperating parts. A managed member calls
 * into Java through the shared _members table. A static n_ callback lets Java call back into the
 * managed peer. A Get...Handler method builds that callback's delegate once and caches it in a
 * static cb_ field. Arguments become JNI local references that are released in finally blocks, and
 * returned local references are taken over with TransferLocalRef so the reading wrapper frees
 * them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Monetization.Placementcontent.Core
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.core']/class[@name='PlacementContent']"
    [global::Android.Runtime.Register ("com/unity3d/services/monetization/placementcontent/core/PlacementContent", DoNotGenerateAcw=true)]
    public class PlacementContent : global::Java.Lang.Object {

		/// <summary>
		/// Caches the delegate for the getDefaultEventCategory callback; it stays null until the
		/// handler below is first asked for it, then is reused.
		/// </summary>
		static Delegate cb_getDefaultEventCategory;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DefaultEventCategory, so the runtime can fetch the
		/// callback when a managed subclass overrides the property; the null check makes the
		/// wrapper delegate be built once and shared.
		/// </summary>
		static Delegate GetGetDefaultEventCategoryHandler ()
		{
			if (cb_getDefaultEventCategory == null)
				cb_getDefaultEventCategory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultEventCategory);
			return cb_getDefaultEventCategory;
		}

		/// <summary>
		/// Entry point Java calls for getDefaultEventCategory: it finds the managed peer for the
		/// Java object without taking ownership of the borrowed handle, then runs the (possibly
		/// overridden) managed getter.
		/// </summary>
		static IntPtr n_GetDefaultEventCategory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is turned into a new Java string whose local reference is handed
			// back to Java as the return value.
			return JNIEnv.NewString (__this.DefaultEventCategory);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds a Java instance field rather than a method, so reads and writes go straight to the
		/// field by name and JNI type signature, with no virtual dispatch.
		/// </summary>
		[Register ("placementId")]
		protected string PlacementId {
			get {
				// The field read yields a local reference; GetString with TransferLocalRef
				// converts it and frees that reference.
				var __v = _members.InstanceFields.GetObjectValue ("placementId.Ljava/lang/String;", this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A null value gives a zero handle, so the Java field is set to null.
				IntPtr native_value = JNIEnv.NewString (value);
				JniObjectReference native_value_ref = new JniObjectReference (native_value);
				try {
					_members.InstanceFields.SetValue ("placementId.Ljava/lang/String;", this, native_value_ref);
				} finally {
					// The field keeps its own reference to the string, so the temporary local
					// reference is released whether or not SetValue throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.core']/class[@name='PlacementContent']/method[@name='getDefaultEventCategory' and count(parameter)=0]"
		protected virtual unsafe string DefaultEventCategory {
			// Ties the getter to the Java method name, its JNI signature "()Ljava/lang/String;"
			// and the handler that supplies the callback for overrides.
			[Register ("getDefaultEventCategory", "()Ljava/lang/String;", "GetGetDefaultEventCategoryHandler")]
			get {
				const string __id = "getDefaultEventCategory.()Ljava/lang/String;";
				// InvokeVirtualObjectMethod uses this class's _members, so the method is resolved
				// on this Java class; no arguments are passed, hence null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getExtras callback, built lazily by GetGetExtrasHandler.
		/// </summary>
		static Delegate cb_getExtras;
#pragma warning disable 0169
		static Delegate GetGetExtrasHandler ()
		{
			if (cb_getExtras == null)
				cb_getExtras = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtras);
			return cb_getExtras;
		}

		static IntPtr n_GetExtras (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed dictionary from an override into a new local Map reference that
			// Java receives as the return value.
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.Extras);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.core']/class[@name='PlacementContent']/method[@name='getExtras' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> Extras {
			[Register ("getExtras", "()Ljava/util/Map;", "GetGetExtrasHandler")]
			get {
				const string __id = "getExtras.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java Map handle as a string-keyed dictionary and takes over
				// its local reference.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isReady;
#pragma warning disable 0169
		static Delegate GetIsReadyHandler ()
		{
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReady);
			return cb_isReady;
		}

		/// <summary>
		/// Java-side isReady calls land here and return the managed IsReady result; a bool needs no
		/// reference handling.
		/// </summary>
		static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.core']/class[@name='PlacementContent']/method[@name='isReady' and count(parameter)=0]"
		public virtual unsafe bool IsReady {
			[Register ("isReady", "()Z", "GetIsReadyHandler")]
			get {
				const string __id = "isReady.()Z";
				// Primitive boolean result, so no handle conversion or release is needed.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getState;
#pragma warning disable 0169
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetState);
			return cb_getState;
		}

		/// <summary>
		/// Callback for getState; the managed State value is returned to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.State);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setState callback, paired with the State setter below.
		/// </summary>
		static Delegate cb_setState_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_;
#pragma warning disable 0169
		static Delegate GetSetState_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_Handler ()
		{
			if (cb_setState_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_ == null)
				cb_setState_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetState_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_);
			return cb_setState_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_;
		}

		static void n_SetState_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming state handle without taking ownership, because the reference
			// belongs to the Java caller.
			global::Com.Unity3d.Services.Monetization.UnityMonetization.PlacementContentState state = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.UnityMonetization.PlacementContentState> (native_state, JniHandleOwnership.DoNotTransfer);
			// Runs the managed setter, which itself forwards to Java unless a subclass overrides
			// it.
			__this.State = state;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.core']/class[@name='PlacementContent']/method[@name='getState' and count(parameter)=0]"
		public virtual unsafe global::Com.Unity3d.Services.Monetization.UnityMonetization.PlacementContentState State {
			[Register ("getState", "()Lcom/unity3d/services/monetization/UnityMonetization$PlacementContentState;", "GetGetStateHandler")]
			get {
				const string __id = "getState.()Lcom/unity3d/services/monetization/UnityMonetization$PlacementContentState;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returns the managed wrapper for the Java state object and releases the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.UnityMonetization.PlacementContentState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setState", "(Lcom/unity3d/services/monetization/UnityMonetization$PlacementContentState;)V", "GetSetState_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_Handler")]
			set {
				const string __id = "setState.(Lcom/unity3d/services/monetization/UnityMonetization$PlacementContentState;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is passed to Java as a zero handle, so Java's setState receives
				// null.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the managed wrapper alive until the Java call returns, so its handle
				// cannot be finalized while Java still uses it.
				GC.KeepAlive (value);
			}
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Callback for getType; like the other string getters it returns a fresh Java string
		/// created from the managed value.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Type);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.core']/class[@name='PlacementContent']/method[@name='getType' and count(parameter)=0]"
		public virtual unsafe string Type {
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getExtra_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetExtra_Ljava_lang_String_Handler ()
		{
			if (cb_getExtra_Ljava_lang_String_ == null)
				cb_getExtra_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetExtra_Ljava_lang_String_);
			return cb_getExtra_Ljava_lang_String_;
		}

		static IntPtr n_GetExtra_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The key is read from the borrowed Java string without releasing it, since Java owns
			// that reference.
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			// The Object result of an override is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetExtra (key));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.core']/class[@name='PlacementContent']/method[@name='getExtra' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getExtra", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetExtra_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object GetExtra (string key)
		{
			const string __id = "getExtra.(Ljava/lang/String;)Ljava/lang/Object;";
			// A local Java string is created for the key before the call; the finally block below
			// releases it even if the call throws.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The extra comes back as a plain Java object wrapper; callers must cast or
				// convert it to the type they expect.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		static Delegate cb_sendCustomEvent_Lcom_unity3d_services_monetization_placementcontent_core_CustomEvent_;
#pragma warning disable 0169
		static Delegate GetSendCustomEvent_Lcom_unity3d_services_monetization_placementcontent_core_CustomEvent_Handler ()
		{
			if (cb_sendCustomEvent_Lcom_unity3d_services_monetization_placementcontent_core_CustomEvent_ == null)
				cb_sendCustomEvent_Lcom_unity3d_services_monetization_placementcontent_core_CustomEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendCustomEvent_Lcom_unity3d_services_monetization_placementcontent_core_CustomEvent_);
			return cb_sendCustomEvent_Lcom_unity3d_services_monetization_placementcontent_core_CustomEvent_;
		}

		static void n_SendCustomEvent_Lcom_unity3d_services_monetization_placementcontent_core_CustomEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customEvent)
		{
			global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming event object without taking its reference, then passes it to the
			// managed overload that takes a single event.
			global::Com.Unity3d.Services.Monetization.Placementcontent.Core.CustomEvent customEvent = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Core.CustomEvent> (native_customEvent, JniHandleOwnership.DoNotTransfer);
			__this.SendCustomEvent (customEvent);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.core']/class[@name='PlacementContent']/method[@name='sendCustomEvent' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.monetization.placementcontent.core.CustomEvent']]"
		[Register ("sendCustomEvent", "(Lcom/unity3d/services/monetization/placementcontent/core/CustomEvent;)V", "GetSendCustomEvent_Lcom_unity3d_services_monetization_placementcontent_core_CustomEvent_Handler")]
		public virtual unsafe void SendCustomEvent (global::Com.Unity3d.Services.Monetization.Placementcontent.Core.CustomEvent customEvent)
		{
			const string __id = "sendCustomEvent.(Lcom/unity3d/services/monetization/placementcontent/core/CustomEvent;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null event is passed through to Java as a null reference.
			__args [0] = new JniArgumentValue ((customEvent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) customEvent).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Holds the event wrapper alive across the Java call so its handle stays valid until
			// the call completes.
			GC.KeepAlive (customEvent);
		}

		static Delegate cb_sendCustomEvent_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSendCustomEvent_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_sendCustomEvent_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_sendCustomEvent_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendCustomEvent_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_);
			return cb_sendCustomEvent_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Callback for the three-argument sendCustomEvent; it converts both strings and the Map
		/// without taking ownership and forwards them to the managed overload.
		/// </summary>
		static void n_SendCustomEvent_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_category, IntPtr native_type, IntPtr native_eventData)
		{
			global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string category = JNIEnv.GetString (native_category, JniHandleOwnership.DoNotTransfer);
			string type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> eventData = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_eventData, JniHandleOwnership.DoNotTransfer);
			__this.SendCustomEvent (category, type, eventData);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.core']/class[@name='PlacementContent']/method[@name='sendCustomEvent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("sendCustomEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "GetSendCustomEvent_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe void SendCustomEvent (string category, string type, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> eventData)
		{
			const string __id = "sendCustomEvent.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V";
			IntPtr native_category = JNIEnv.NewString (category);
			IntPtr native_type = JNIEnv.NewString (type);
			// The dictionary is converted into a Java Map local reference so it can be passed as
			// the third JNI argument.
			IntPtr native_eventData = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (eventData);
			try {
				// Argument order must match the JNI signature: category, type, then the Map.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_category);
				__args [1] = new JniArgumentValue (native_type);
				__args [2] = new JniArgumentValue (native_eventData);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// All three temporary local references are released in finally, so an exception
				// thrown from Java does not leak them.
				JNIEnv.DeleteLocalRef (native_category);
				JNIEnv.DeleteLocalRef (native_type);
				JNIEnv.DeleteLocalRef (native_eventData);
				// Keeps the source dictionary reachable until the Java call has finished with the
				// Map built from it.
				GC.KeepAlive (eventData);
			}
		}

		static Delegate cb_sendCustomEvent_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSendCustomEvent_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_sendCustomEvent_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_sendCustomEvent_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendCustomEvent_Ljava_lang_String_Ljava_util_Map_);
			return cb_sendCustomEvent_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Callback for the two-argument sendCustomEvent, which takes only a type string and event
		/// data.
		/// </summary>
		static void n_SendCustomEvent_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_eventData)
		{
			global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> eventData = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_eventData, JniHandleOwnership.DoNotTransfer);
			__this.SendCustomEvent (type, eventData);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.core']/class[@name='PlacementContent']/method[@name='sendCustomEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("sendCustomEvent", "(Ljava/lang/String;Ljava/util/Map;)V", "GetSendCustomEvent_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe void SendCustomEvent (string type, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> eventData)
		{
			const string __id = "sendCustomEvent.(Ljava/lang/String;Ljava/util/Map;)V";
			IntPtr native_type = JNIEnv.NewString (type);
			// Same conversion as the three-argument overload, with no category string.
			IntPtr native_eventData = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (eventData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_type);
				__args [1] = new JniArgumentValue (native_eventData);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_type);
				JNIEnv.DeleteLocalRef (native_eventData);
				// Keeps the source dictionary reachable until the Java call returns.
				GC.KeepAlive (eventData);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.core']/class[@name='PlacementContent']/constructor[@name='PlacementContent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
		public unsafe PlacementContent (string placementId, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the peer is already bound to a Java object, so creating
			// another one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_placementId = JNIEnv.NewString (placementId);
			// Both arguments become local references; the finally block releases them once the
			// Java constructor has run.
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				const string __id = "(Ljava/lang/String;Ljava/util/Map;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_placementId);
				__args [1] = new JniArgumentValue (native_params);
				// StartCreateInstance receives the runtime type of this instance, so a managed
				// subclass gets its matching Java object rather than a plain instance of this
				// class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The new Java handle is bound to this instance before FinishCreateInstance, so
				// the Java object already has its managed peer when the constructor completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementId);
				JNIEnv.DeleteLocalRef (native_params);
				GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Per-class JNI member table keyed by the Java class name; every method, field and
		/// constructor lookup in this class goes through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/monetization/placementcontent/core/PlacementContent", typeof (PlacementContent));
		/// <summary>
		/// Exposes the raw JNI handle of the Java class held by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes the runtime use this class's member table for this peer.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class and type let the runtime tell whether an instance is exactly this class
		/// or a managed subclass when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; the transfer argument says whether
		/// this wrapper takes ownership of the passed reference.
		/// </summary>
		protected PlacementContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
