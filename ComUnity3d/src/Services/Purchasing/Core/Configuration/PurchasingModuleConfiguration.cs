/*
 * Lets managed code call a Java class's configuration methods through JNI, and lets Java call back
 * into managed overrides of them. Each of the five Java methods has three pieces: a public virtual
 * wrapper that packs arguments and invokes the Java method by its name-and-signature id; a static
 * n_ callback that turns raw JNI handles into managed objects and calls that virtual wrapper; and
 * a Get...Handler method, named in the Register attribute, that supplies the callback as a
 * delegate. Every member resolves the Java class and its methods through the shared static
 * _members.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Services.Purchasing.Core.Configuration {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.purchasing.core.configuration']/class[@name='PurchasingModuleConfiguration']"
	[global::Android.Runtime.Register ("com/unity3d/services/purchasing/core/configuration/PurchasingModuleConfiguration", DoNotGenerateAcw=true)]
	public class PurchasingModuleConfiguration : global::Java.Lang.Object, global::Com.Unity3d.Services.Core.Configuration.IModuleConfiguration {
		/// <summary>
		/// Each of these cached callback delegates stays null until its Get...Handler method first
		/// runs, and is then reused for later requests.
		/// </summary>
		static Delegate cb_getWebAppApiClassList;
		static Delegate cb_initCompleteState_Lcom_unity3d_services_core_configuration_Configuration_;
		static Delegate cb_initErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_initModuleState_Lcom_unity3d_services_core_configuration_Configuration_;
		static Delegate cb_resetState_Lcom_unity3d_services_core_configuration_Configuration_;
		/// <summary>
		/// The JNI handle of the bound Java class, read from _members rather than looked up
		/// separately.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's own member table, so that calls made
		/// through the base use this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base object which Java class and managed type
		/// this binding level stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// over the given reference or leaves it with the caller.
		/// </summary>
		protected PurchasingModuleConfiguration (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PurchasingModuleConfiguration ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, and making a new Java
			// instance here would leave a second, unconnected Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() instead of this class lets a managed subclass create an instance
			// of its own matching Java type; "()V" selects the no-argument Java constructor.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The start step returns a local reference, and TransferLocalRef makes this object
			// take ownership of it before the Java constructor is finished.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// This must follow SetHandle, because it completes construction on the handle that
			// this object now holds.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Creates the callback delegate on first use and returns the cached copy afterward, so
		/// repeated registrations share one delegate.
		/// </summary>
		static Delegate GetGetWebAppApiClassListHandler ()
		{
			if (cb_getWebAppApiClassList == null)
				cb_getWebAppApiClassList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWebAppApiClassList);
			return cb_getWebAppApiClassList;
		}

		/// <summary>
		/// Finds the managed peer for the Java object without taking ownership of the caller's
		/// handle, calls the virtual method, and copies the returned managed array into a new Java
		/// array for the caller.
		/// </summary>
		static IntPtr n_GetWebAppApiClassList (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Configuration.PurchasingModuleConfiguration> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).GetWebAppApiClassList ());
		}

		[global::Android.Runtime.Register ("getWebAppApiClassList", "()[Ljava/lang/Class;", "GetGetWebAppApiClassListHandler")]
		public virtual unsafe global::Java.Lang.Class[]? GetWebAppApiClassList ()
		{
			// The Java call returns a local reference to a Class array; TransferLocalRef lets
			// GetArray take it over while building a managed Class[] from its elements.
			return (global::Java.Lang.Class[]?) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getWebAppApiClassList.()[Ljava/lang/Class;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Class));
		}

		static Delegate GetInitCompleteState_Lcom_unity3d_services_core_configuration_Configuration_Handler ()
		{
			if (cb_initCompleteState_Lcom_unity3d_services_core_configuration_Configuration_ == null)
				cb_initCompleteState_Lcom_unity3d_services_core_configuration_Configuration_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_InitCompleteState_Lcom_unity3d_services_core_configuration_Configuration_);
			return cb_initCompleteState_Lcom_unity3d_services_core_configuration_Configuration_;
		}

		/// <summary>
		/// Entry point for Java calls: both handles belong to the JNI caller, so DoNotTransfer
		/// wraps them without releasing them, and the boolean result goes straight back to Java.
		/// </summary>
		static bool n_InitCompleteState_Lcom_unity3d_services_core_configuration_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configuration)
		{
			global::Com.Unity3d.Services.Purchasing.Core.Configuration.PurchasingModuleConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Configuration.PurchasingModuleConfiguration> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Unity3d.Services.Core.Configuration.Configuration configuration = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Core.Configuration.Configuration> (native_configuration, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.InitCompleteState (configuration);
		}

		[global::Android.Runtime.Register ("initCompleteState", "(Lcom/unity3d/services/core/configuration/Configuration;)Z", "GetInitCompleteState_Lcom_unity3d_services_core_configuration_Configuration_Handler")]
		public virtual unsafe bool InitCompleteState (global::Com.Unity3d.Services.Core.Configuration.Configuration configuration)
		{
			const string __id = "initCompleteState.(Lcom/unity3d/services/core/configuration/Configuration;)Z";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null configuration is sent as IntPtr.Zero, which Java receives as null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((configuration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			// Keeps configuration reachable until the Java call returns, so its handle cannot be
			// released while Java is still using it.
			GC.KeepAlive (configuration);
			return __rm;
		}

		static Delegate GetInitErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_initErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_initErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_InitErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_);
			return cb_initErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_;
		}

		static bool n_InitErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configuration, IntPtr native_state, IntPtr native_message)
		{
			global::Com.Unity3d.Services.Purchasing.Core.Configuration.PurchasingModuleConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Configuration.PurchasingModuleConfiguration> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Unity3d.Services.Core.Configuration.Configuration configuration = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Core.Configuration.Configuration> (native_configuration, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Java strings are copied into managed strings, and a null Java string gives a null
			// managed string here.
			string? state = global::Android.Runtime.JNIEnv.GetString (native_state, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? message = global::Android.Runtime.JNIEnv.GetString (native_message, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operators only quiet the compiler, so a null from Java reaches
			// InitErrorState as null.
			return __this.InitErrorState (configuration, state!, message!);
		}

		[global::Android.Runtime.Register ("initErrorState", "(Lcom/unity3d/services/core/configuration/Configuration;Ljava/lang/String;Ljava/lang/String;)Z", "GetInitErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool InitErrorState (global::Com.Unity3d.Services.Core.Configuration.Configuration configuration, string state, string message)
		{
			const string __id = "initErrorState.(Lcom/unity3d/services/core/configuration/Configuration;Ljava/lang/String;Ljava/lang/String;)Z";
			// Each NewString makes a JNI local reference that this method owns and has to delete.
			IntPtr native_state = global::Android.Runtime.JNIEnv.NewString (state);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			bool __rm;
			// The try/finally frees both local references even when the Java call throws, so a
			// failed call does not leave references behind.
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((configuration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_state);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_message);
				__rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_state);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
			// Kept after the finally block so that configuration stays alive through the whole
			// Java call, whatever happens in cleanup.
			GC.KeepAlive (configuration);
			return __rm;
		}

		static Delegate GetInitModuleState_Lcom_unity3d_services_core_configuration_Configuration_Handler ()
		{
			if (cb_initModuleState_Lcom_unity3d_services_core_configuration_Configuration_ == null)
				cb_initModuleState_Lcom_unity3d_services_core_configuration_Configuration_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_InitModuleState_Lcom_unity3d_services_core_configuration_Configuration_);
			return cb_initModuleState_Lcom_unity3d_services_core_configuration_Configuration_;
		}

		/// <summary>
		/// Same flow as the other n_ callbacks: wrap both borrowed handles, then pass the call to
		/// the managed virtual method, which a subclass may override.
		/// </summary>
		static bool n_InitModuleState_Lcom_unity3d_services_core_configuration_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configuration)
		{
			global::Com.Unity3d.Services.Purchasing.Core.Configuration.PurchasingModuleConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Configuration.PurchasingModuleConfiguration> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Unity3d.Services.Core.Configuration.Configuration configuration = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Core.Configuration.Configuration> (native_configuration, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.InitModuleState (configuration);
		}

		[global::Android.Runtime.Register ("initModuleState", "(Lcom/unity3d/services/core/configuration/Configuration;)Z", "GetInitModuleState_Lcom_unity3d_services_core_configuration_Configuration_Handler")]
		public virtual unsafe bool InitModuleState (global::Com.Unity3d.Services.Core.Configuration.Configuration configuration)
		{
			// The id joins the Java method name and its JNI signature: it takes one Configuration
			// object and returns a boolean (Z).
			const string __id = "initModuleState.(Lcom/unity3d/services/core/configuration/Configuration;)Z";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((configuration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			// Prevents configuration from being collected before the boolean result has come back
			// from Java.
			GC.KeepAlive (configuration);
			return __rm;
		}

		static Delegate GetResetState_Lcom_unity3d_services_core_configuration_Configuration_Handler ()
		{
			if (cb_resetState_Lcom_unity3d_services_core_configuration_Configuration_ == null)
				cb_resetState_Lcom_unity3d_services_core_configuration_Configuration_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ResetState_Lcom_unity3d_services_core_configuration_Configuration_);
			return cb_resetState_Lcom_unity3d_services_core_configuration_Configuration_;
		}

		/// <summary>
		/// Called by Java through the delegate returned by GetResetState...Handler, and returns the
		/// managed method's boolean result unchanged.
		/// </summary>
		static bool n_ResetState_Lcom_unity3d_services_core_configuration_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configuration)
		{
			global::Com.Unity3d.Services.Purchasing.Core.Configuration.PurchasingModuleConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Configuration.PurchasingModuleConfiguration> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Unity3d.Services.Core.Configuration.Configuration configuration = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Core.Configuration.Configuration> (native_configuration, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.ResetState (configuration);
		}

		[global::Android.Runtime.Register ("resetState", "(Lcom/unity3d/services/core/configuration/Configuration;)Z", "GetResetState_Lcom_unity3d_services_core_configuration_Configuration_Handler")]
		public virtual unsafe bool ResetState (global::Com.Unity3d.Services.Core.Configuration.Configuration configuration)
		{
			const string __id = "resetState.(Lcom/unity3d/services/core/configuration/Configuration;)Z";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null configuration becomes a Java null instead of an invalid handle.
			__args [0] = new global::Java.Interop.JniArgumentValue ((configuration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			GC.KeepAlive (configuration);
			return __rm;
		}

		/// <summary>
		/// Pairs the Java class path with this managed type; the class handle, ThresholdClass, the
		/// constructor and every method call above all look up the Java side through this one
		/// object.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/purchasing/core/configuration/PurchasingModuleConfiguration", typeof (PurchasingModuleConfiguration));
	}
}
