/*
 * Exposes the Java library's BuildConfig class to .NET. Its build values are held here as C#
 * constants, so reading them never crosses into Java. The peer members give the runtime the JNI
 * class handle and managed type it needs to wrap or create Java instances. The static _members
 * table is built once for the type and read by every member below, so each lookup resolves against
 * the same Java class.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Java.Lang;

namespace Com.Moat.Analytics.Mobile.Cha
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='BuildConfig']"
    [global::Android.Runtime.Register ("com/moat/analytics/mobile/cha/BuildConfig", DoNotGenerateAcw=true)]
    public sealed class BuildConfig : global::Java.Lang.Object {
        
		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
        [Register ("APPLICATION_ID")]
        public const string ApplicationId = (string) "com.moat.analytics.mobile.cha";
        
		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
        [Register ("BUILD_TYPE")]
        public const string BuildType = (string) "release";
        
		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='BuildConfig']/field[@name='DEBUG']"
        [Register ("DEBUG")]
        public const bool Debug = (bool) false;
        
		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='BuildConfig']/field[@name='FLAVOR']"
        [Register ("FLAVOR")]
        public const string Flavor = (string) "basic";
        
		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='BuildConfig']/field[@name='JMMAK_VERSION']"
        [Register ("JMMAK_VERSION")]
        public const string JmmakVersion = (string) "2.4.1";
        
		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='BuildConfig']/field[@name='MIN_SUPPORTED_VERSION']"
        [Register ("MIN_SUPPORTED_VERSION")]
        public const int MinSupportedVersion = (int) 16;
        
		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='BuildConfig']/field[@name='NAMESPACE']"
        [Register ("NAMESPACE")]
        public const string Namespace = (string) "CHA";
        
		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='BuildConfig']/field[@name='REVISION']"
        [Register ("REVISION")]
        public const string Revision = (string) "35d482907bc2811c2e46b96f16eb5f9fe00185f3";
        
		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
        [Register ("VERSION_CODE")]
        public const int VersionCode = (int) 1;
        
		// Metadata.xml XPath field reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
        [Register ("VERSION_NAME")]
        public const string VersionName = (string) "1.0";

        /// <summary>
        /// The JNI handle of the Java class; new hides Java.Lang.Object's class_ref so code in this
        /// assembly gets this class rather than the base.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returned to the runtime, so instance calls and construction use this type's member table
        /// instead of the base class's.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Reports this class's Java handle and managed type to the runtime. The runtime compares
        /// them with an instance's actual type when deciding how to dispatch calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper takes over the JNI
        /// reference passed in.
        /// </summary>
        internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.moat.analytics.mobile.cha']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java object exists for this instance, for
            // example when Java created it and the runtime is building its wrapper. In that case
            // no second object is made.
            if (Handle != IntPtr.Zero)
                return;

                // Creation uses the no-argument signature ()V and this.GetType, so a managed
                // subclass gets its own Java class. SetHandle takes ownership of the returned
                // local reference before FinishCreateInstance completes construction, so these
                // three steps must keep their order.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Built once when the type is first used. The string is the JNI name of the Java class,
        /// and typeof ties that class to this wrapper.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/moat/analytics/mobile/cha/BuildConfig", typeof (BuildConfig));
    }
}
