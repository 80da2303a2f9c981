/*
 * Exposes a Java module configuration object to managed code and lets Java call back into managed
 * overrides of it. Each of its five Java methods is wired in two directions. The public virtual
 * method packs managed arguments into JNI values and invokes the Java method through the shared
 * _members table. A static n_ callback turns the Java handles it receives into managed wrappers
 * and calls the managed virtual method. Each Register attribute names a handler getter, which
 * lazily creates and caches a delegate to its n_ callback. All JNI lookups go through _members,
 * keyed by the Java method name plus its JNI signature, so each __id must match the Java method
 * exactly.
 */
using System;

namespace Com.Unity3d.Services.Monetization.Core.Configuration {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.monetization.core.configuration']/class[@name='MonetizationModuleConfiguration']"
	[global::Android.Runtime.RegisterAttribute ("com/unity3d/services/monetization/core/configuration/MonetizationModuleConfiguration", DoNotGenerateAcw=true)]
	public class MonetizationModuleConfiguration : global::Java.Lang.Object, global::Com.Unity3d.Services.Core.Configuration.IModuleConfiguration {
		/// <summary>
		/// Single per-class table of JNI class and method lookups, shared by every instance. Its
		/// class name string must match the Java class name in the RegisterAttribute above, or
		/// lookups fail.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/unity3d/services/monetization/core/configuration/MonetizationModuleConfiguration", typeof (MonetizationModuleConfiguration));

		/// <summary>
		/// Handle of the Java class reference held by _members; 'new' hides the base class member
		/// of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members makes instance method calls on this object resolve against this
		/// class's JNI table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type that this
		/// wrapper level stands for. Both come from the same _members table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, for example through the
		/// GetObject calls in the callbacks below. transfer tells whether this wrapper takes
		/// ownership of the given reference.
		/// </summary>
		protected MonetizationModuleConfiguration (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.monetization.core.configuration']/class[@name='MonetizationModuleConfiguration']/constructor[@name='MonetizationModuleConfiguration' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe MonetizationModuleConfiguration () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor that takes no arguments and returns void.
			const string __id = "()V";

			// A nonzero handle means a Java object is already bound to this instance, so creating
			// another would leave one of them unbound.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// These three steps must run in this order. Start creates the Java object for
			// GetType(), so a managed subclass gets its own peer. SetHandle binds that object, and
			// Finish runs only once the managed side holds the handle.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef hands the local reference from creation to this wrapper, so the
			// wrapper, not this method, is responsible for releasing it.
			SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for Java's calls to getWebAppApiClassList. It stays null until the
		/// handler getter first runs and is then reused.
		/// </summary>
		static global::System.Delegate? cb_getWebAppApiClassList;
#pragma warning disable 0169
		/// <summary>
		/// Reached only through the connector name in the Register attribute on
		/// GetWebAppApiClassList. The null check takes no lock, so two threads may each build a
		/// delegate, but both wrap the same callback.
		/// </summary>
		static global::System.Delegate GetGetWebAppApiClassListHandler ()
		{
			if (cb_getWebAppApiClassList == null)
				cb_getWebAppApiClassList = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetWebAppApiClassList);
			return cb_getWebAppApiClassList;
		}

		/// <summary>
		/// Callback Java runs for getWebAppApiClassList. jnienv is the JNI environment, and
		/// native__this is the Java object whose managed wrapper is looked up.
		/// </summary>
		static IntPtr n_GetWebAppApiClassList (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the Java caller. The
			// null-forgiving operator assumes a wrapper is found for the calling object.
			global::Com.Unity3d.Services.Monetization.Core.Configuration.MonetizationModuleConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Configuration.MonetizationModuleConfiguration> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed Class array returned by the managed method into a new Java
			// array and hands its handle back as the Java result.
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetWebAppApiClassList ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.configuration']/class[@name='MonetizationModuleConfiguration']/method[@name='getWebAppApiClassList' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getWebAppApiClassList", "()[Ljava/lang/Class;", "GetGetWebAppApiClassListHandler")]
		public virtual unsafe global::Java.Lang.Class[] GetWebAppApiClassList ()
		{
			// Lookup key made of the Java method name, a dot, and its JNI signature.
			// ()[Ljava/lang/Class; means no arguments and a Class array result.
			const string __id = "getWebAppApiClassList.()[Ljava/lang/Class;";
			try {
				// __rm holds a JNI reference to the Java array returned by the call.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java array into a managed Class array. TransferLocalRef releases the
				// local reference, so repeated calls do not pile up local references.
				return (global::Java.Lang.Class[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Class));
			} finally {
			}
		}

		/// <summary>
		/// Same caching pattern as cb_getWebAppApiClassList, for initCompleteState. The Func shape
		/// (IntPtr, IntPtr, IntPtr) to bool matches jnienv, the Java object, one object argument
		/// and a boolean result.
		/// </summary>
		static global::System.Delegate? cb_initCompleteState_Lcom_unity3d_services_core_configuration_Configuration_;
#pragma warning disable 0169
		static global::System.Delegate GetInitCompleteState_Lcom_unity3d_services_core_configuration_Configuration_Handler ()
		{
			if (cb_initCompleteState_Lcom_unity3d_services_core_configuration_Configuration_ == null)
				cb_initCompleteState_Lcom_unity3d_services_core_configuration_Configuration_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr, bool>) n_InitCompleteState_Lcom_unity3d_services_core_configuration_Configuration_);
			return cb_initCompleteState_Lcom_unity3d_services_core_configuration_Configuration_;
		}

		static bool n_InitCompleteState_Lcom_unity3d_services_core_configuration_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configuration)
		{
			global::Com.Unity3d.Services.Monetization.Core.Configuration.MonetizationModuleConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Configuration.MonetizationModuleConfiguration> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// configuration is nullable because the Java caller may pass null. DoNotTransfer
			// leaves the reference owned by Java.
			global::Com.Unity3d.Services.Core.Configuration.Configuration? configuration = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Core.Configuration.Configuration> (native_configuration, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.InitCompleteState (configuration);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.configuration']/class[@name='MonetizationModuleConfiguration']/method[@name='initCompleteState' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.core.configuration.Configuration']]"
		[global::Android.Runtime.Register ("initCompleteState", "(Lcom/unity3d/services/core/configuration/Configuration;)Z", "GetInitCompleteState_Lcom_unity3d_services_core_configuration_Configuration_Handler")]
		public virtual unsafe bool InitCompleteState (global::Com.Unity3d.Services.Core.Configuration.Configuration? configuration)
		{
			// Signature (Lcom/unity3d/services/core/configuration/Configuration;)Z means one
			// Configuration argument and a boolean result.
			const string __id = "initCompleteState.(Lcom/unity3d/services/core/configuration/Configuration;)Z";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Each argument takes one JniArgumentValue on the stack. A null configuration is
				// passed to Java as a null reference through IntPtr.Zero.
				__args [0] = new global::Java.Interop.JniArgumentValue (configuration == null ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
				// The JNI boolean result arrives already converted to bool.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the managed wrapper reachable until the Java call returns, so its handle
				// cannot be released by collection while Java still uses it.
				GC.KeepAlive (configuration);
			}
		}

		/// <summary>
		/// Delegate cache for initErrorState. Its Func has two more IntPtr parameters than the
		/// one-argument methods, one for each string.
		/// </summary>
		static global::System.Delegate? cb_initErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetInitErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_initErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_initErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_InitErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_);
			return cb_initErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes state and message as Java string handles. They are converted into managed
		/// strings before the managed override runs.
		/// </summary>
		static bool n_InitErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configuration, IntPtr native_state, IntPtr native_message)
		{
			global::Com.Unity3d.Services.Monetization.Core.Configuration.MonetizationModuleConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Configuration.MonetizationModuleConfiguration> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Unity3d.Services.Core.Configuration.Configuration? configuration = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Core.Configuration.Configuration> (native_configuration, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer means the string references belong to the Java caller, so they are
			// read here but not released.
			string? state = global::Android.Runtime.JNIEnv.GetString (native_state, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? message = global::Android.Runtime.JNIEnv.GetString (native_message, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.InitErrorState (configuration, state, message);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.configuration']/class[@name='MonetizationModuleConfiguration']/method[@name='initErrorState' and count(parameter)=3 and parameter[1][@type='com.unity3d.services.core.configuration.Configuration'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("initErrorState", "(Lcom/unity3d/services/core/configuration/Configuration;Ljava/lang/String;Ljava/lang/String;)Z", "GetInitErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool InitErrorState (global::Com.Unity3d.Services.Core.Configuration.Configuration? configuration, string? state, string? message)
		{
			const string __id = "initErrorState.(Lcom/unity3d/services/core/configuration/Configuration;Ljava/lang/String;Ljava/lang/String;)Z";
			// Java string local references for state and message are created before the try,
			// because JNI arguments must be Java objects. They must live until the finally block
			// releases them.
			IntPtr native_state = global::Android.Runtime.JNIEnv.NewString (state);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (configuration == null ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_state);
				// Argument order must follow the signature: configuration, then state, then
				// message.
				__args [2] = new global::Java.Interop.JniArgumentValue (native_message);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Releasing both local references in finally frees them even when the Java method
				// throws. Without this, each call would leave two references behind on the current
				// JNI frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_state);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				// Only configuration needs KeepAlive. The two strings were passed as raw Java
				// handles created here, not as managed wrappers.
				GC.KeepAlive (configuration);
			}
		}

		/// <summary>
		/// Delegate cache for initModuleState, built with the same pattern and Func shape as the
		/// initCompleteState cache.
		/// </summary>
		static global::System.Delegate? cb_initModuleState_Lcom_unity3d_services_core_configuration_Configuration_;
#pragma warning disable 0169
		static global::System.Delegate GetInitModuleState_Lcom_unity3d_services_core_configuration_Configuration_Handler ()
		{
			if (cb_initModuleState_Lcom_unity3d_services_core_configuration_Configuration_ == null)
				cb_initModuleState_Lcom_unity3d_services_core_configuration_Configuration_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr, bool>) n_InitModuleState_Lcom_unity3d_services_core_configuration_Configuration_);
			return cb_initModuleState_Lcom_unity3d_services_core_configuration_Configuration_;
		}

		static bool n_InitModuleState_Lcom_unity3d_services_core_configuration_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configuration)
		{
			global::Com.Unity3d.Services.Monetization.Core.Configuration.MonetizationModuleConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Configuration.MonetizationModuleConfiguration> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Unity3d.Services.Core.Configuration.Configuration? configuration = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Core.Configuration.Configuration> (native_configuration, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The boolean result of the managed InitModuleState becomes the value returned to
			// Java.
			return __this.InitModuleState (configuration);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.configuration']/class[@name='MonetizationModuleConfiguration']/method[@name='initModuleState' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.core.configuration.Configuration']]"
		[global::Android.Runtime.Register ("initModuleState", "(Lcom/unity3d/services/core/configuration/Configuration;)Z", "GetInitModuleState_Lcom_unity3d_services_core_configuration_Configuration_Handler")]
		public virtual unsafe bool InitModuleState (global::Com.Unity3d.Services.Core.Configuration.Configuration? configuration)
		{
			// Same signature as initCompleteState and resetState, so only the method name part of
			// this key tells them apart.
			const string __id = "initModuleState.(Lcom/unity3d/services/core/configuration/Configuration;)Z";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (configuration == null ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Holds the configuration wrapper until the Java call is done, as in
				// InitCompleteState.
				GC.KeepAlive (configuration);
			}
		}

		/// <summary>
		/// Delegate cache for resetState. It is created on first request from the handler getter
		/// below and reused afterwards.
		/// </summary>
		static global::System.Delegate? cb_resetState_Lcom_unity3d_services_core_configuration_Configuration_;
#pragma warning disable 0169
		static global::System.Delegate GetResetState_Lcom_unity3d_services_core_configuration_Configuration_Handler ()
		{
			if (cb_resetState_Lcom_unity3d_services_core_configuration_Configuration_ == null)
				cb_resetState_Lcom_unity3d_services_core_configuration_Configuration_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr, bool>) n_ResetState_Lcom_unity3d_services_core_configuration_Configuration_);
			return cb_resetState_Lcom_unity3d_services_core_configuration_Configuration_;
		}

		static bool n_ResetState_Lcom_unity3d_services_core_configuration_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configuration)
		{
			global::Com.Unity3d.Services.Monetization.Core.Configuration.MonetizationModuleConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Configuration.MonetizationModuleConfiguration> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Unity3d.Services.Core.Configuration.Configuration? configuration = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Core.Configuration.Configuration> (native_configuration, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The boolean result of the managed ResetState, or of a subclass override of it, is
			// returned to Java.
			return __this.ResetState (configuration);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.configuration']/class[@name='MonetizationModuleConfiguration']/method[@name='resetState' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.core.configuration.Configuration']]"
		[global::Android.Runtime.Register ("resetState", "(Lcom/unity3d/services/core/configuration/Configuration;)Z", "GetResetState_Lcom_unity3d_services_core_configuration_Configuration_Handler")]
		public virtual unsafe bool ResetState (global::Com.Unity3d.Services.Core.Configuration.Configuration? configuration)
		{
			const string __id = "resetState.(Lcom/unity3d/services/core/configuration/Configuration;)Z";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null configuration is sent to Java as a null reference through IntPtr.Zero.
				__args [0] = new global::Java.Interop.JniArgumentValue (configuration == null ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps configuration reachable until the Java resetState call returns, so its
				// handle stays valid during the call.
				GC.KeepAlive (configuration);
			}
		}

	}
}
