/*
 * Binds an abstract Java class so that C# code can both call it and subclass it. Calls from C# on
 * a Java-created object go through MoatAnalyticsInvoker, which forwards each abstract method over
 * JNI as a virtual Java call. Calls from Java into a managed subclass run the other way. The
 * Register attribute on each abstract method names a Get...Handler connector, which gives the
 * runtime a cached delegate to a static n_ method. That method unwraps the JNI arguments and calls
 * the C# override. Instance returns whatever object the static Java getInstance gives back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Moat.Analytics.Mobile.Cha {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='MoatAnalytics']"
	[global::Android.Runtime.Register ("com/moat/analytics/mobile/cha/MoatAnalytics", DoNotGenerateAcw=true)]
	public abstract class MoatAnalytics : global::Java.Lang.Object {

		/// <summary>
		/// This is the JNI class handle of the bound Java class, taken from _members. It hides the
		/// inherited member.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the table for this class, so base-class member lookups resolve against this
			// Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// This is the Java class paired with ThresholdType when the runtime decides how a call
			// is dispatched.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// A managed subclass has a runtime type different from this one. The runtime uses that
			// difference to tell when calls must go through the subclass's overrides.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This table is shared by all instances and is built when the type initializes. Method IDs
		/// in it are cached under "name.descriptor" keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/moat/analytics/mobile/cha/MoatAnalytics", typeof (MoatAnalytics));
		/// <summary>
		/// Subclasses and the invoker use this constructor to wrap an existing Java object without
		/// creating a new one.
		/// </summary>
		protected MoatAnalytics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This field stays null until the connector first runs, then holds the one delegate that
		/// Java calls for every instance.
		/// </summary>
		static Delegate cb_prepareNativeDisplayTracking_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='MoatAnalytics']/method[@name='prepareNativeDisplayTracking' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("prepareNativeDisplayTracking", "(Ljava/lang/String;)V", "GetPrepareNativeDisplayTracking_Ljava_lang_String_Handler")]
		public abstract void PrepareNativeDisplayTracking (string p0);

		/// <summary>
		/// This is the cached callback for the one-argument Start, and it is filled in lazily like
		/// the field above.
		/// </summary>
		static Delegate cb_start_Landroid_app_Application_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='MoatAnalytics']/method[@name='start' and count(parameter)=1 and parameter[1][@type='android.app.Application']]"
		[Register ("start", "(Landroid/app/Application;)V", "GetStart_Landroid_app_Application_Handler")]
		public abstract void Start (global::Android.App.Application p0);

		/// <summary>
		/// The two-argument Start has a different JNI signature, so it needs its own cached
		/// delegate.
		/// </summary>
		static Delegate cb_start_Lcom_moat_analytics_mobile_cha_MoatOptions_Landroid_app_Application_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='MoatAnalytics']/method[@name='start' and count(parameter)=2 and parameter[1][@type='com.moat.analytics.mobile.cha.MoatOptions'] and parameter[2][@type='android.app.Application']]"
		[Register ("start", "(Lcom/moat/analytics/mobile/cha/MoatOptions;Landroid/app/Application;)V", "GetStart_Lcom_moat_analytics_mobile_cha_MoatOptions_Landroid_app_Application_Handler")]
		public abstract void Start (global::Com.Moat.Analytics.Mobile.Cha.MoatOptions p0, global::Android.App.Application p1);

		static Delegate GetPrepareNativeDisplayTracking_Ljava_lang_String_Handler ()
		{
			// The delegate is created on the first request and reused after that, so the runtime
			// gets the same object each time it registers this method.
			if (cb_prepareNativeDisplayTracking_Ljava_lang_String_ == null)
				cb_prepareNativeDisplayTracking_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PrepareNativeDisplayTracking_Ljava_lang_String_);
			return cb_prepareNativeDisplayTracking_Ljava_lang_String_;
		}

		static void n_PrepareNativeDisplayTracking_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The env, this and argument references belong to Java and are valid only during the
			// callback, so DoNotTransfer leaves their release to Java. GetObject finds the managed
			// peer behind the Java this.
			global::Com.Moat.Analytics.Mobile.Cha.MoatAnalytics __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Cha.MoatAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string, and the borrowed reference is left
			// untouched.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// This dispatches to the C# subclass's override of the abstract method.
			__this.PrepareNativeDisplayTracking (p0);
		}
		static Delegate GetStart_Landroid_app_Application_Handler ()
		{
			// This works like the connector above and serves the one-argument Start.
			if (cb_start_Landroid_app_Application_ == null)
				cb_start_Landroid_app_Application_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Start_Landroid_app_Application_);
			return cb_start_Landroid_app_Application_;
		}

		static void n_Start_Landroid_app_Application_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Moat.Analytics.Mobile.Cha.MoatAnalytics __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Cha.MoatAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Application argument is wrapped without taking ownership of Java's reference.
			global::Android.App.Application p0 = global::Java.Lang.Object.GetObject<global::Android.App.Application> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Start (p0);
		}

		static Delegate GetStart_Lcom_moat_analytics_mobile_cha_MoatOptions_Landroid_app_Application_Handler ()
		{
			// This uses a separate delegate type because the callback takes two object arguments
			// instead of one.
			if (cb_start_Lcom_moat_analytics_mobile_cha_MoatOptions_Landroid_app_Application_ == null)
				cb_start_Lcom_moat_analytics_mobile_cha_MoatOptions_Landroid_app_Application_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Start_Lcom_moat_analytics_mobile_cha_MoatOptions_Landroid_app_Application_);
			return cb_start_Lcom_moat_analytics_mobile_cha_MoatOptions_Landroid_app_Application_;
		}

		static void n_Start_Lcom_moat_analytics_mobile_cha_MoatOptions_Landroid_app_Application_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Moat.Analytics.Mobile.Cha.MoatAnalytics __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Cha.MoatAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p0 is the options object and p1 is the application, in the same order as in the Java
			// signature.
			global::Com.Moat.Analytics.Mobile.Cha.MoatOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Cha.MoatOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Application p1 = global::Java.Lang.Object.GetObject<global::Android.App.Application> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Start (p0, p1);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='MoatAnalytics']/constructor[@name='MoatAnalytics' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MoatAnalytics () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the runtime has already bound this object to a Java
			// instance. Returning here stops a second Java object from being made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing GetType() means that a managed subclass gets an instance of its own Java
			// class and not of the abstract base.
			global::Java.Interop.JniObjectReference __temp_ = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle is set before FinishCreateInstance runs, so the Java object is already
			// tied to this managed instance when its constructor executes.
			SetHandle (__temp_.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor and completes the pairing of the Java and
			// managed objects.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='MoatAnalytics']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Moat.Analytics.Mobile.Cha.MoatAnalytics Instance {
			[Register ("getInstance", "()Lcom/moat/analytics/mobile/cha/MoatAnalytics;", "")]
			get {
				// Every read calls the static Java getInstance. Whether repeated reads return the
				// same Java object depends on Java.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/moat/analytics/mobile/cha/MoatAnalytics;", null);
				// The abstract type cannot be instantiated, so the runtime wraps a Java object
				// that has no managed subclass in MoatAnalyticsInvoker.
				return global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Cha.MoatAnalytics> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}

	/// <summary>
	/// This is registered under the same Java class name, so it can stand in for any Java object of
	/// that class that has no managed type of its own.
	/// </summary>
	[global::Android.Runtime.Register ("com/moat/analytics/mobile/cha/MoatAnalytics", DoNotGenerateAcw=true)]
	internal class MoatAnalyticsInvoker : MoatAnalytics {

		/// <summary>
		/// Wraps an existing Java object, and transfer decides who owns the handle.
		/// </summary>
		public MoatAnalyticsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the invoker's own table, so lookups made through it use a table keyed to
			// this type.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ThresholdType is the invoker type here, so calls on the invoker are not treated as
			// calls from a managed subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is a separate table for the same Java class, keyed to the invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/moat/analytics/mobile/cha/MoatAnalytics", typeof (MoatAnalyticsInvoker));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='MoatAnalytics']/method[@name='prepareNativeDisplayTracking' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("prepareNativeDisplayTracking", "(Ljava/lang/String;)V", "GetPrepareNativeDisplayTracking_Ljava_lang_String_Handler")]
		public override unsafe void PrepareNativeDisplayTracking (string p0)
		{
			// A temporary Java string is created for the argument and released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// This is a virtual JNI call, so Java runs whichever implementation the object's
				// real class provides.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("prepareNativeDisplayTracking.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='MoatAnalytics']/method[@name='start' and count(parameter)=1 and parameter[1][@type='android.app.Application']]"
		[Register ("start", "(Landroid/app/Application;)V", "GetStart_Landroid_app_Application_Handler")]
		public override unsafe void Start (global::Android.App.Application p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the raw handle reaches JNI, and a null Application is sent as a zero handle
				// so Java receives null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("start.(Landroid/app/Application;)V", this, __args);
			} finally {
				// The argument array holds only a raw handle. Without this line, the GC could
				// collect the wrapper and release its Java reference while the call is still
				// running.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='MoatAnalytics']/method[@name='start' and count(parameter)=2 and parameter[1][@type='com.moat.analytics.mobile.cha.MoatOptions'] and parameter[2][@type='android.app.Application']]"
		[Register ("start", "(Lcom/moat/analytics/mobile/cha/MoatOptions;Landroid/app/Application;)V", "GetStart_Lcom_moat_analytics_mobile_cha_MoatOptions_Landroid_app_Application_Handler")]
		public override unsafe void Start (global::Com.Moat.Analytics.Mobile.Cha.MoatOptions p0, global::Android.App.Application p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument becomes a zero handle, and Java sees null for that parameter.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("start.(Lcom/moat/analytics/mobile/cha/MoatOptions;Landroid/app/Application;)V", this, __args);
			} finally {
				// This keeps both wrappers alive until the JNI call has returned, since only their
				// raw handles were passed.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
