/*
 * Binds a Java module configuration class for calls in both directions. Managed code calls the
 * Java implementations through the public virtual members, and each of them marshals arguments,
 * invokes the Java method on this instance through _members and converts the result back. Java
 * code reaches managed overrides through the static n_ entry points, which the runtime finds via
 * the handler names in each Register attribute. Each handler lazily builds and caches a delegate
 * in its cb_ field. An n_ entry point looks up the managed wrapper for the Java this, converts the
 * arguments, calls the virtual member so that an override runs, and converts the return value for
 * Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.AR.Configuration {
	/// <summary>
	/// Implements both module configuration interfaces by exposing the Java class's methods;
	/// DoNotGenerateAcw means the existing Java class is used instead of an emitted wrapper.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/unity3d/services/ar/configuration/ARModuleConfiguration", DoNotGenerateAcw=true)]
	public class ARModuleConfiguration : global::Java.Lang.Object, global::Com.Unity3d.Services.Ads.Configuration.IAdsModuleConfiguration, global::Com.Unity3d.Services.Core.Configuration.IModuleConfiguration {
		/// <summary>
		/// Holds the Java class reference and the cached method IDs for the keys used below;
		/// instance calls go through its InstanceMethods.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/ar/configuration/ARModuleConfiguration", typeof (ARModuleConfiguration));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base compares the runtime type against ThresholdType. When the object is exactly
		/// this type, the Java method is called virtually. When it is a managed subclass, the call
		/// is made non-virtually, so a base call from an override reaches the Java code instead of
		/// looping back into the override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object, as GetObject does in the n_ entry
		/// points when no wrapper exists yet.
		/// </summary>
		protected ARModuleConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.ar.configuration']/class[@name='ARModuleConfiguration']/constructor[@name='ARModuleConfiguration' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ARModuleConfiguration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a peer is already attached, for example when Java
			// created the object and is activating its managed wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Start, SetHandle and Finish must keep this order. The handle has to be attached
			// before the Java constructor runs so that calls Java makes back into overridden
			// members during construction find this managed object.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the getAdUnitViewHandlers entry point; it stays null until the
		/// handler method first runs and is reused afterwards.
		/// </summary>
		static Delegate cb_getAdUnitViewHandlers;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of AdUnitViewHandlers, so the runtime calls it when
		/// registering native methods for a managed subclass that overrides the property.
		/// </summary>
		static Delegate GetGetAdUnitViewHandlersHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetAdUnitViewHandlers so that managed
			// exceptions are turned into Java exceptions rather than crossing the JNI boundary
			// unhandled. Two threads racing past the null check would each build a delegate around
			// the same method.
			if (cb_getAdUnitViewHandlers == null)
				cb_getAdUnitViewHandlers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdUnitViewHandlers);
			return cb_getAdUnitViewHandlers;
		}

		static IntPtr n_GetAdUnitViewHandlers (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this is a reference owned by the Java caller's
			// frame, and the wrapper must not delete it.
			global::Com.Unity3d.Services.AR.Configuration.ARModuleConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.AR.Configuration.ARModuleConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual property, so a managed override supplies the map.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Class>? __ret = __this.AdUnitViewHandlers;
			// Converts the dictionary into a new local reference that is handed back to Java as
			// the method's return value.
			return JavaDictionary<string, global::Java.Lang.Class>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Class>? AdUnitViewHandlers {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.configuration']/class[@name='ARModuleConfiguration']/method[@name='getAdUnitViewHandlers' and count(parameter)=0]"
			[Register ("getAdUnitViewHandlers", "()Ljava/util/Map;", "GetGetAdUnitViewHandlersHandler")]
			get {
				// Passing this lets Java.Interop choose virtual or non-virtual dispatch based on
				// ThresholdType.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAdUnitViewHandlers.()Ljava/util/Map;", this, null);
				// TransferLocalRef gives the returned local reference to the dictionary wrapper,
				// which then becomes responsible for releasing it.
				return JavaDictionary<string, global::Java.Lang.Class>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getWebAppApiClassList entry point, built on first request by the
		/// handler below.
		/// </summary>
		static Delegate cb_getWebAppApiClassList;
#pragma warning disable 0169
		static Delegate GetGetWebAppApiClassListHandler ()
		{
			if (cb_getWebAppApiClassList == null)
				cb_getWebAppApiClassList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWebAppApiClassList);
			return cb_getWebAppApiClassList;
		}

		static IntPtr n_GetWebAppApiClassList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.AR.Configuration.ARModuleConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.AR.Configuration.ARModuleConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.NewArray builds a Java Class array from the managed array returned by the
			// virtual method, and the reference to it is returned to Java.
			return JNIEnv.NewArray (__this.GetWebAppApiClassList ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.configuration']/class[@name='ARModuleConfiguration']/method[@name='getWebAppApiClassList' and count(parameter)=0]"
		[Register ("getWebAppApiClassList", "()[Ljava/lang/Class;", "GetGetWebAppApiClassListHandler")]
		public virtual unsafe global::Java.Lang.Class[]? GetWebAppApiClassList ()
		{
			// The key uses the same format as the others: method name, a dot, then the JNI
			// descriptor, here no parameters and a Class array return.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getWebAppApiClassList.()[Ljava/lang/Class;", this, null);
			// GetArray turns the Java array into a managed Class[] and, with TransferLocalRef,
			// releases the local array reference afterwards.
			return (global::Java.Lang.Class[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Class));
		}

		static Delegate cb_initCompleteState_Lcom_unity3d_services_core_configuration_Configuration_;
#pragma warning disable 0169
		static Delegate GetInitCompleteState_Lcom_unity3d_services_core_configuration_Configuration_Handler ()
		{
			if (cb_initCompleteState_Lcom_unity3d_services_core_configuration_Configuration_ == null)
				cb_initCompleteState_Lcom_unity3d_services_core_configuration_Configuration_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_InitCompleteState_Lcom_unity3d_services_core_configuration_Configuration_);
			return cb_initCompleteState_Lcom_unity3d_services_core_configuration_Configuration_;
		}

		static bool n_InitCompleteState_Lcom_unity3d_services_core_configuration_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configuration)
		{
			global::Com.Unity3d.Services.AR.Configuration.ARModuleConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.AR.Configuration.ARModuleConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Configuration argument is looked up with DoNotTransfer, since the Java caller
			// keeps owning that reference.
			global::Com.Unity3d.Services.Core.Configuration.Configuration p0 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Core.Configuration.Configuration> (native_configuration, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method, so a managed override decides the boolean that Java
			// receives.
			bool __ret = __this.InitCompleteState (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.configuration']/class[@name='ARModuleConfiguration']/method[@name='initCompleteState' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.core.configuration.Configuration']]"
		[Register ("initCompleteState", "(Lcom/unity3d/services/core/configuration/Configuration;)Z", "GetInitCompleteState_Lcom_unity3d_services_core_configuration_Configuration_Handler")]
		public virtual unsafe bool InitCompleteState (global::Com.Unity3d.Services.Core.Configuration.Configuration? configuration)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null configuration is passed as a Java null.
				__args [0] = new JniArgumentValue ((configuration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
				bool __rm;
				// The Java boolean comes back as a bool; a Java exception is raised as a managed
				// one before the return statement is reached.
				__rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("initCompleteState.(Lcom/unity3d/services/core/configuration/Configuration;)Z", this, __args);
				return __rm;
			} finally {
				// Keeps the configuration wrapper alive until the Java call has returned.
				GC.KeepAlive (configuration);
			}
		}

		static Delegate cb_initErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInitErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_initErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_initErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_InitErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_);
			return cb_initErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_;
		}

		static bool n_InitErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configuration, IntPtr native_state, IntPtr native_message)
		{
			global::Com.Unity3d.Services.AR.Configuration.ARModuleConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.AR.Configuration.ARModuleConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Unity3d.Services.Core.Configuration.Configuration p0 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Core.Configuration.Configuration> (native_configuration, JniHandleOwnership.DoNotTransfer)!;
			// The state and message strings are read into managed strings without taking over the
			// Java references, which the caller still owns.
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_state, JniHandleOwnership.DoNotTransfer);
			string? p2 = global::Android.Runtime.JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			// Arguments keep the descriptor's order: configuration, then state, then message.
			bool __ret = __this.InitErrorState (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.configuration']/class[@name='ARModuleConfiguration']/method[@name='initErrorState' and count(parameter)=3 and parameter[1][@type='com.unity3d.services.core.configuration.Configuration'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("initErrorState", "(Lcom/unity3d/services/core/configuration/Configuration;Ljava/lang/String;Ljava/lang/String;)Z", "GetInitErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool InitErrorState (global::Com.Unity3d.Services.Core.Configuration.Configuration? configuration, string? state, string? message)
		{
			// Two local string references are created for this call and deleted in the finally
			// block, even if Java throws.
			IntPtr native_state = JNIEnv.NewString (state);
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				// Slots follow the descriptor: Configuration first, then the two strings.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((configuration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
				__args [1] = new JniArgumentValue (native_state);
				__args [2] = new JniArgumentValue (native_message);
				bool __rm;
				__rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("initErrorState.(Lcom/unity3d/services/core/configuration/Configuration;Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_state);
				JNIEnv.DeleteLocalRef (native_message);
				GC.KeepAlive (configuration);
			}
		}

		static Delegate cb_initModuleState_Lcom_unity3d_services_core_configuration_Configuration_;
#pragma warning disable 0169
		static Delegate GetInitModuleState_Lcom_unity3d_services_core_configuration_Configuration_Handler ()
		{
			if (cb_initModuleState_Lcom_unity3d_services_core_configuration_Configuration_ == null)
				cb_initModuleState_Lcom_unity3d_services_core_configuration_Configuration_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_InitModuleState_Lcom_unity3d_services_core_configuration_Configuration_);
			return cb_initModuleState_Lcom_unity3d_services_core_configuration_Configuration_;
		}

		static bool n_InitModuleState_Lcom_unity3d_services_core_configuration_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configuration)
		{
			global::Com.Unity3d.Services.AR.Configuration.ARModuleConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.AR.Configuration.ARModuleConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Unity3d.Services.Core.Configuration.Configuration p0 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Core.Configuration.Configuration> (native_configuration, JniHandleOwnership.DoNotTransfer)!;
			// The override's boolean result is returned to Java unchanged.
			bool __ret = __this.InitModuleState (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.configuration']/class[@name='ARModuleConfiguration']/method[@name='initModuleState' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.core.configuration.Configuration']]"
		[Register ("initModuleState", "(Lcom/unity3d/services/core/configuration/Configuration;)Z", "GetInitModuleState_Lcom_unity3d_services_core_configuration_Configuration_Handler")]
		public virtual unsafe bool InitModuleState (global::Com.Unity3d.Services.Core.Configuration.Configuration? configuration)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((configuration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
				bool __rm;
				__rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("initModuleState.(Lcom/unity3d/services/core/configuration/Configuration;)Z", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (configuration);
			}
		}

		/// <summary>
		/// Cached delegate for the resetState entry point, following the same lazy pattern as the
		/// other cb_ fields.
		/// </summary>
		static Delegate cb_resetState_Lcom_unity3d_services_core_configuration_Configuration_;
#pragma warning disable 0169
		static Delegate GetResetState_Lcom_unity3d_services_core_configuration_Configuration_Handler ()
		{
			if (cb_resetState_Lcom_unity3d_services_core_configuration_Configuration_ == null)
				cb_resetState_Lcom_unity3d_services_core_configuration_Configuration_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ResetState_Lcom_unity3d_services_core_configuration_Configuration_);
			return cb_resetState_Lcom_unity3d_services_core_configuration_Configuration_;
		}

		static bool n_ResetState_Lcom_unity3d_services_core_configuration_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configuration)
		{
			global::Com.Unity3d.Services.AR.Configuration.ARModuleConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.AR.Configuration.ARModuleConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Unity3d.Services.Core.Configuration.Configuration p0 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Core.Configuration.Configuration> (native_configuration, JniHandleOwnership.DoNotTransfer)!;
			// Whatever the override returns is the value the Java caller receives.
			bool __ret = __this.ResetState (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.configuration']/class[@name='ARModuleConfiguration']/method[@name='resetState' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.core.configuration.Configuration']]"
		[Register ("resetState", "(Lcom/unity3d/services/core/configuration/Configuration;)Z", "GetResetState_Lcom_unity3d_services_core_configuration_Configuration_Handler")]
		public virtual unsafe bool ResetState (global::Com.Unity3d.Services.Core.Configuration.Configuration? configuration)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((configuration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
				bool __rm;
				// Same shape as InitModuleState and InitCompleteState; only the key string
				// differs.
				__rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("resetState.(Lcom/unity3d/services/core/configuration/Configuration;)Z", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (configuration);
			}
		}

	}
}
