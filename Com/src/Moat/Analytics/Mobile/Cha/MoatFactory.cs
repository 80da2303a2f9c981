/*
 * Binds an abstract Java factory whose methods return tracker objects for views, web views and
 * string inputs. Create calls the static Java create and wraps the result. The four
 * Create...Tracker methods are abstract here. Each has a Get...Handler and n_ pair that lets Java
 * call the override in a managed subclass, converting Java views, strings and maps into managed
 * wrappers and turning the returned tracker back into a JNI handle. The no-argument constructor
 * creates the Java object for a managed subclass.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Moat.Analytics.Mobile.Cha {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='MoatFactory']"
	[global::Android.Runtime.Register ("com/moat/analytics/mobile/cha/MoatFactory", DoNotGenerateAcw=true)]
	public abstract class MoatFactory : global::Java.Lang.Object {

		/// <summary>
		/// This is the JNI class handle of the bound Java class, and it hides the inherited member.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this class's table, so base-class lookups resolve against the factory's Java
			// class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// This is the Java class paired with ThresholdType when the runtime picks a dispatch
			// path.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// A managed subclass has a different runtime type from this one, which tells the
			// runtime that calls must go through its overrides.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This table is shared and built when the type initializes. It caches member IDs under
		/// "name.descriptor" keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/moat/analytics/mobile/cha/MoatFactory", typeof (MoatFactory));
		/// <summary>
		/// Subclasses use this constructor to wrap an existing Java object without creating a new
		/// one.
		/// </summary>
		protected MoatFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This cached delegate is null until the connector first runs. It is used for Java calls
		/// to createNativeDisplayTracker on any managed subclass.
		/// </summary>
		static Delegate cb_createNativeDisplayTracker_Landroid_view_View_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='MoatFactory']/method[@name='createNativeDisplayTracker' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("createNativeDisplayTracker", "(Landroid/view/View;Ljava/util/Map;)Lcom/moat/analytics/mobile/cha/NativeDisplayTracker;", "GetCreateNativeDisplayTracker_Landroid_view_View_Ljava_util_Map_Handler")]
		public abstract global::Com.Moat.Analytics.Mobile.Cha.INativeDisplayTracker CreateNativeDisplayTracker (global::Android.Views.View p0, global::System.Collections.Generic.IDictionary<string, string> p1);

		static Delegate cb_createNativeVideoTracker_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='MoatFactory']/method[@name='createNativeVideoTracker' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createNativeVideoTracker", "(Ljava/lang/String;)Lcom/moat/analytics/mobile/cha/NativeVideoTracker;", "GetCreateNativeVideoTracker_Ljava_lang_String_Handler")]
		public abstract global::Com.Moat.Analytics.Mobile.Cha.INativeVideoTracker CreateNativeVideoTracker (string p0);

		/// <summary>
		/// C# picks between the two CreateWebAdTracker overloads by the argument's static type. A
		/// WebView is a ViewGroup, so a WebView held in a ViewGroup variable is sent to this
		/// overload and to Java's ViewGroup version.
		/// </summary>
		static Delegate cb_createWebAdTracker_Landroid_view_ViewGroup_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='MoatFactory']/method[@name='createWebAdTracker' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
		[Register ("createWebAdTracker", "(Landroid/view/ViewGroup;)Lcom/moat/analytics/mobile/cha/WebAdTracker;", "GetCreateWebAdTracker_Landroid_view_ViewGroup_Handler")]
		public abstract global::Com.Moat.Analytics.Mobile.Cha.IWebAdTracker CreateWebAdTracker (global::Android.Views.ViewGroup p0);

		/// <summary>
		/// The WebView overload has its own JNI signature, so it needs its own cached delegate.
		/// </summary>
		static Delegate cb_createWebAdTracker_Landroid_webkit_WebView_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='MoatFactory']/method[@name='createWebAdTracker' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[Register ("createWebAdTracker", "(Landroid/webkit/WebView;)Lcom/moat/analytics/mobile/cha/WebAdTracker;", "GetCreateWebAdTracker_Landroid_webkit_WebView_Handler")]
		public abstract global::Com.Moat.Analytics.Mobile.Cha.IWebAdTracker CreateWebAdTracker (global::Android.Webkit.WebView p0);

		static Delegate GetCreateNativeDisplayTracker_Landroid_view_View_Ljava_util_Map_Handler ()
		{
			// The delegate is created only on the first request and then reused.
			if (cb_createNativeDisplayTracker_Landroid_view_View_Ljava_util_Map_ == null)
				cb_createNativeDisplayTracker_Landroid_view_View_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateNativeDisplayTracker_Landroid_view_View_Ljava_util_Map_);
			return cb_createNativeDisplayTracker_Landroid_view_View_Ljava_util_Map_;
		}

		static IntPtr n_CreateNativeDisplayTracker_Landroid_view_View_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Moat.Analytics.Mobile.Cha.MoatFactory __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Cha.MoatFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The view reference is borrowed from Java for this call, so DoNotTransfer leaves its
			// release to Java.
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java map is wrapped as an IDictionary<string, string> without taking ownership
			// of Java's reference.
			global::System.Collections.Generic.IDictionary<string, string> p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed tracker is turned into a new local JNI reference, and Java receives that
			// reference as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.CreateNativeDisplayTracker (p0, p1));
		}

		static Delegate GetCreateNativeVideoTracker_Ljava_lang_String_Handler ()
		{
			// This works like the connector above and serves createNativeVideoTracker.
			if (cb_createNativeVideoTracker_Ljava_lang_String_ == null)
				cb_createNativeVideoTracker_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateNativeVideoTracker_Ljava_lang_String_);
			return cb_createNativeVideoTracker_Ljava_lang_String_;
		}

		static IntPtr n_CreateNativeVideoTracker_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Moat.Analytics.Mobile.Cha.MoatFactory __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Cha.MoatFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string before the override runs.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The tracker returned by the override goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.CreateNativeVideoTracker (p0));
		}

		static Delegate GetCreateWebAdTracker_Landroid_view_ViewGroup_Handler ()
		{
			// This connector serves the ViewGroup overload of createWebAdTracker.
			if (cb_createWebAdTracker_Landroid_view_ViewGroup_ == null)
				cb_createWebAdTracker_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateWebAdTracker_Landroid_view_ViewGroup_);
			return cb_createWebAdTracker_Landroid_view_ViewGroup_;
		}

		static IntPtr n_CreateWebAdTracker_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Moat.Analytics.Mobile.Cha.MoatFactory __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Cha.MoatFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The ViewGroup is wrapped and the result is returned to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.CreateWebAdTracker (p0));
		}

		static Delegate GetCreateWebAdTracker_Landroid_webkit_WebView_Handler ()
		{
			// This connector serves the WebView overload, which is kept apart from the ViewGroup
			// overload because their JNI signatures differ.
			if (cb_createWebAdTracker_Landroid_webkit_WebView_ == null)
				cb_createWebAdTracker_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateWebAdTracker_Landroid_webkit_WebView_);
			return cb_createWebAdTracker_Landroid_webkit_WebView_;
		}

		static IntPtr n_CreateWebAdTracker_Landroid_webkit_WebView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Moat.Analytics.Mobile.Cha.MoatFactory __this = global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Cha.MoatFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The WebView is wrapped without taking ownership, and the override's tracker is
			// returned as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.CreateWebAdTracker (p0));
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='MoatFactory']/constructor[@name='MoatFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MoatFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the runtime has already bound this object to a Java
			// instance, so no new Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// GetType() makes sure that a managed subclass gets an instance of its own Java class.
			global::Java.Interop.JniObjectReference __temp_ = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle is attached before the Java constructor runs, so that constructor sees an
			// object already tied to this managed instance.
			SetHandle (__temp_.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor and completes the pairing.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='MoatFactory']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()Lcom/moat/analytics/mobile/cha/MoatFactory;", "")]
		public static unsafe global::Com.Moat.Analytics.Mobile.Cha.MoatFactory Create ()
		{
			// Each call runs the static Java create. Whether that returns a new factory or a
			// shared one depends on Java.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("create.()Lcom/moat/analytics/mobile/cha/MoatFactory;", null);
			// The returned local reference is handed to the wrapper, which releases it.
			return global::Java.Lang.Object.GetObject<global::Com.Moat.Analytics.Mobile.Cha.MoatFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
