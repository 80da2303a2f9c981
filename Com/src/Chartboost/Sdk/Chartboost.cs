/*
 * Exposes the Java class com/chartboost/sdk/Chartboost and its three nested Java enums to managed
 * code as thin JNI wrappers. Each wrapped Java member works the same way. It looks up the Java
 * method or field by a constant key made of the name plus the JNI signature, in a static
 * JniPeerMembers table. It puts the arguments into a stack array of JniArgumentValue and invokes
 * the Java member. It then turns the returned JNI reference into a managed string, bool, int,
 * wrapper object or array. Managed strings become Java local references that the method deletes in
 * finally. Object arguments are held with GC.KeepAlive until the Java call returns. The managed
 * side keeps no state beyond the per-class member tables; every getter and setter reads or writes
 * the Java side directly.
 */
using System;
using System.Text;
using Android.Runtime;
using Com.Chartboost.Sdk.Libraries;
using Java.Interop;
using Android.App;
using Android.Content;

namespace Com.Chartboost.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost']"
	[global::Android.Runtime.Register ("com/chartboost/sdk/Chartboost", DoNotGenerateAcw = true)]
	public class Chartboost : global::Java.Lang.Object {
		
		/// <summary>
		/// JNI class handle of com/chartboost/sdk/Chartboost, taken from _members. The `new`
		/// modifier hides the inherited class_ref, so code naming Chartboost.class_ref gets this
		/// class rather than the base object class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}


		/// <summary>
		/// The interop layer resolves member lookups for this wrapper through this property. It
		/// returns the one static table, so instance and static calls share the same resolved IDs.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType below, this tells the Java.Lang.Object base which Java class
		/// and managed type this wrapper was bound to. The interop layer compares these with an
		/// instance's actual type when it decides how to dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is typeof(Chartboost) as passed when the
		/// table was built.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference and does not create a Java object. The transfer value
		/// says what happens to javaReference. For example, TransferLocalRef means the wrapper
		/// takes over the local reference and releases it after making its own.
		/// </summary>
		protected Chartboost (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table keyed by the exact JNI class name. Every __id string in this class is
		/// resolved against it, so a name or signature that does not match the Java class fails
		/// only when that member is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/chartboost/sdk/Chartboost", typeof (global::Com.Chartboost.Sdk.Chartboost));

		/// <summary>
		/// Static Java getter/setter pair. Each read calls into Java, so the value is the SDK's
		/// current setting rather than a cached managed copy.
		/// </summary>
		public static unsafe bool AutoCacheAds {
			[Register ("getAutoCacheAds", "()Z", "")]
			get {
				// Key format is method name, a dot, then the JNI signature. "()Z" means no
				// parameters and a boolean return, matching the Register attribute above.
				const string __id = "getAutoCacheAds.()Z";
				try {

					// Null is passed as the argument pointer because the signature takes no
					// parameters. The JNI boolean comes back already converted to bool.
					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
					return __rm;
				} finally {
				}

			}
			// The setter signature "(Z)V" takes one boolean and returns void, so exactly one
			// argument slot is needed.
			[Register ("setAutoCacheAds", "(Z)V", "")] set {
				const string __id = "setAutoCacheAds.(Z)V";
				try {
					// The number of stackalloc slots must equal the parameter count in the
					// signature. Stack memory is released when the method returns, so nothing
					// needs freeing in finally.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is stored as a JNI boolean in the single slot; slot order follows
					// parameter order in the signature.
					__args [0] = new JniArgumentValue (value);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// String property backed by Java getCustomId/setCustomId. Both directions copy between
		/// managed and Java strings; neither side holds the other's object.
		/// </summary>
		public static unsafe string CustomId {
			[Register ("getCustomId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCustomId.()Ljava/lang/String;";
				try {

					// The result is a Java local reference to a java.lang.String, or a null
					// reference when Java returns null.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Copies the characters into a managed string and, because of
					// TransferLocalRef, deletes the local reference. A null Java result yields a
					// null managed string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}

			}
			// Setter signature "(Ljava/lang/String;)V": one object parameter in L...; form and no
			// return value.
			[Register ("setCustomId", "(Ljava/lang/String;)V", "")] set {
				const string __id = "setCustomId.(Ljava/lang/String;)V";
				// The Java string is created before the try, so the finally block only ever runs
				// once a handle actually exists.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A string argument travels as its JNI handle, not as managed characters.
					__args [0] = new JniArgumentValue (native_value);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// Local references take slots in a limited per-frame table. Deleting this one
					// keeps repeated calls from a long-lived managed thread from accumulating
					// references until the frame ends.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Read-only: only isAnyViewVisible is registered, so there is no managed setter.
		/// </summary>
		public static unsafe bool IsAnyViewVisible {
			[Register ("isAnyViewVisible", "()Z", "")]
			get {
				const string __id = "isAnyViewVisible.()Z";
				try {

					// Returned directly; there is no local reference to release for a primitive
					// result.
					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
					return __rm;
				} finally {
				}

			}
		}

		/// <summary>
		/// Read-only wrapper over the static Java isWebViewEnabled, queried afresh on each read.
		/// </summary>
		public static unsafe bool IsWebViewEnabled {
			[Register ("isWebViewEnabled", "()Z", "")]
			get {
				const string __id = "isWebViewEnabled.()Z";
				try {

					var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
					return __rm;
				} finally {
				}

			}
		}

		/// <summary>
		/// Gets and sets the SDK log level as a CBLogging.Level wrapper. Values come from and go to
		/// Java by object handle.
		/// </summary>
		public static unsafe global::Com.Chartboost.Sdk.Libraries.CBLogging.Level LoggingLevel {
			[Register ("getLoggingLevel", "()Lcom/chartboost/sdk/Libraries/CBLogging$Level;", "")]
			get {
				const string __id = "getLoggingLevel.()Lcom/chartboost/sdk/Libraries/CBLogging$Level;";
				try {

					// The result is a local reference to a Java enum object, not a primitive.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetObject<T> finds or creates the managed peer for this handle and takes
					// over the local reference; a null handle gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Chartboost.Sdk.Libraries.CBLogging.Level> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}

			}
			// Setter signature takes a CBLogging$Level; `$` is the JNI separator for a nested
			// class.
			[Register ("setLoggingLevel", "(Lcom/chartboost/sdk/Libraries/CBLogging$Level;)V", "")] set {
				const string __id = "setLoggingLevel.(Lcom/chartboost/sdk/Libraries/CBLogging$Level;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes IntPtr.Zero, which Java receives as null. The cast
					// reaches Handle through the Java.Lang.Object base.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// Only the raw handle was copied into the argument slot. KeepAlive keeps the
					// managed wrapper, and so its reference, reachable until the Java call has
					// returned.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Read-only here. Writing goes through SetPIDataUseConsent further down, which also needs
		/// a Context.
		/// </summary>
		public static unsafe global::Com.Chartboost.Sdk.Chartboost.CBPIDataUseConsent PIDataUseConsent {
			[Register ("getPIDataUseConsent", "()Lcom/chartboost/sdk/Chartboost$CBPIDataUseConsent;", "")]
			get {
				const string __id = "getPIDataUseConsent.()Lcom/chartboost/sdk/Chartboost$CBPIDataUseConsent;";
				try {

					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Same peer lookup as LoggingLevel: the local reference becomes a
					// CBPIDataUseConsent wrapper, or null.
					return global::Java.Lang.Object.GetObject<global::Com.Chartboost.Sdk.Chartboost.CBPIDataUseConsent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java's SDK version string, converted and released the same way as CustomId on every
		/// read.
		/// </summary>
		public static unsafe string SDKVersion {
			[Register ("getSDKVersion", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSDKVersion.()Ljava/lang/String;";
				try {

					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Each read builds a new managed string from the Java result.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}

			}
		}

		/// <summary>
		/// Wrapper for the nested Java enum Chartboost$CBFramework. Its constants are read from
		/// Java static fields, and it is the first argument type of SetFramework.
		/// </summary>
		[global::Android.Runtime.Register ("com/chartboost/sdk/Chartboost$CBFramework", DoNotGenerateAcw = true)]
		public sealed class CBFramework : global::Java.Lang.Enum {

			/// <summary>
			/// A separate table is needed because field and method IDs belong to the nested class,
			/// not to the outer Chartboost class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/chartboost/sdk/Chartboost$CBFramework", typeof (global::Com.Chartboost.Sdk.Chartboost.CBFramework));

			/// <summary>
			/// Class handle of Chartboost$CBFramework, hiding the inherited class_ref of
			/// Java.Lang.Enum.
			/// </summary>
			internal new static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns this enum's own table, so instance calls such as
			/// DoesWrapperUseCustomBackgroundingBehavior resolve against Chartboost$CBFramework.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so code outside this assembly gets instances only through the static
			/// properties, ValueOf or Values.
			/// </summary>
			internal CBFramework (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost.CBFramework']/field[@name='CBFrameworkAir']"
			[Register ("CBFrameworkAir")]
			public static global::Com.Chartboost.Sdk.Chartboost.CBFramework CBFrameworkAir {
				// Each read fetches the Java static field again through JNI rather than keeping a
				// managed copy.
				get {
					// Field keys are the field name, a dot, then the field's type descriptor. The
					// L...; descriptor says the field holds a CBFramework object.
					const string __id = "CBFrameworkAir.Lcom/chartboost/sdk/Chartboost$CBFramework;";
					try {

						// Reads the static field through the ID resolved from the key above,
						// returning a local reference to the enum constant.
						var __rm = _members.StaticFields.GetObjectValue (__id);
						// Turns the constant's local reference into its managed wrapper, taking
						// over that reference.
						return global::Java.Lang.Object.GetObject<global::Com.Chartboost.Sdk.Chartboost.CBFramework> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}

				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost.CBFramework']/field[@name='CBFrameworkCocoonJS']"
			[Register ("CBFrameworkCocoonJS")]
			public static global::Com.Chartboost.Sdk.Chartboost.CBFramework CBFrameworkCocoonJS {
				// Same field-read pattern as CBFrameworkAir; only the Java field name in the key
				// differs.
				get {
					const string __id = "CBFrameworkCocoonJS.Lcom/chartboost/sdk/Chartboost$CBFramework;";
					try {

						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Chartboost.Sdk.Chartboost.CBFramework> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}

				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost.CBFramework']/field[@name='CBFrameworkCocos2dx']"
			[Register ("CBFrameworkCocos2dx")]
			public static global::Com.Chartboost.Sdk.Chartboost.CBFramework CBFrameworkCocos2dx {
				// Field read keyed on the Java name CBFrameworkCocos2dx. The managed property name
				// matches the Java name exactly, so ValueOf("CBFrameworkCocos2dx") resolves to the
				// same constant.
				get {
					const string __id = "CBFrameworkCocos2dx.Lcom/chartboost/sdk/Chartboost$CBFramework;";
					try {

						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Chartboost.Sdk.Chartboost.CBFramework> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}

				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost.CBFramework']/field[@name='CBFrameworkCordova']"
			[Register ("CBFrameworkCordova")]
			public static global::Com.Chartboost.Sdk.Chartboost.CBFramework CBFrameworkCordova {
				get {
					const string __id = "CBFrameworkCordova.Lcom/chartboost/sdk/Chartboost$CBFramework;";
					try {

						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Chartboost.Sdk.Chartboost.CBFramework> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}

				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost.CBFramework']/field[@name='CBFrameworkCorona']"
			[Register ("CBFrameworkCorona")]
			public static global::Com.Chartboost.Sdk.Chartboost.CBFramework CBFrameworkCorona {
				get {
					const string __id = "CBFrameworkCorona.Lcom/chartboost/sdk/Chartboost$CBFramework;";
					try {

						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Chartboost.Sdk.Chartboost.CBFramework> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}

				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost.CBFramework']/field[@name='CBFrameworkGameSalad']"
			[Register ("CBFrameworkGameSalad")]
			public static global::Com.Chartboost.Sdk.Chartboost.CBFramework CBFrameworkGameSalad {
				get {
					const string __id = "CBFrameworkGameSalad.Lcom/chartboost/sdk/Chartboost$CBFramework;";
					try {

						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Chartboost.Sdk.Chartboost.CBFramework> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}

				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost.CBFramework']/field[@name='CBFrameworkOther']"
			[Register ("CBFrameworkOther")]
			public static global::Com.Chartboost.Sdk.Chartboost.CBFramework CBFrameworkOther {
				// Constant read from the Java static field CBFrameworkOther, using the same lookup
				// and wrapping steps as the others.
				get {
					const string __id = "CBFrameworkOther.Lcom/chartboost/sdk/Chartboost$CBFramework;";
					try {

						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Chartboost.Sdk.Chartboost.CBFramework> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}

				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost.CBFramework']/field[@name='CBFrameworkPrime31Unreal']"
			[Register ("CBFrameworkPrime31Unreal")]
			public static global::Com.Chartboost.Sdk.Chartboost.CBFramework CBFrameworkPrime31Unreal {
				get {
					const string __id = "CBFrameworkPrime31Unreal.Lcom/chartboost/sdk/Chartboost$CBFramework;";
					try {

						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Chartboost.Sdk.Chartboost.CBFramework> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}

				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost.CBFramework']/field[@name='CBFrameworkUnity']"
			[Register ("CBFrameworkUnity")]
			public static global::Com.Chartboost.Sdk.Chartboost.CBFramework CBFrameworkUnity {
				get {
					const string __id = "CBFrameworkUnity.Lcom/chartboost/sdk/Chartboost$CBFramework;";
					try {

						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Chartboost.Sdk.Chartboost.CBFramework> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}

				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost.CBFramework']/field[@name='CBFrameworkWeeby']"
			[Register ("CBFrameworkWeeby")]
			public static global::Com.Chartboost.Sdk.Chartboost.CBFramework CBFrameworkWeeby {
				get {
					const string __id = "CBFrameworkWeeby.Lcom/chartboost/sdk/Chartboost$CBFramework;";
					try {

						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Chartboost.Sdk.Chartboost.CBFramework> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}

				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost.CBFramework']/method[@name='doesWrapperUseCustomBackgroundingBehavior' and count(parameter)=0]"
			[Register ("doesWrapperUseCustomBackgroundingBehavior", "()Z", "")]
			public unsafe bool DoesWrapperUseCustomBackgroundingBehavior ()
			{
				// Instance call on this enum constant. The abstract-style invoke dispatches
				// virtually, so the implementation in the constant's own Java class is the one
				// that runs.
				const string __id = "doesWrapperUseCustomBackgroundingBehavior.()Z";
				try {
					// `this` is passed so its handle becomes the receiver; null means the
					// signature "()Z" has no arguments.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost.CBFramework']/method[@name='doesWrapperUseCustomShouldDisplayBehavior' and count(parameter)=0]"
			[Register ("doesWrapperUseCustomShouldDisplayBehavior", "()Z", "")]
			public unsafe bool DoesWrapperUseCustomShouldDisplayBehavior ()
			{
				// Same virtual boolean call as above, keyed on
				// doesWrapperUseCustomShouldDisplayBehavior.
				const string __id = "doesWrapperUseCustomShouldDisplayBehavior.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost.CBFramework']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/chartboost/sdk/Chartboost$CBFramework;", "")]
			public static unsafe global::Com.Chartboost.Sdk.Chartboost.CBFramework ValueOf (string name)
			{
				// Java enum valueOf matches a constant by its exact Java name. For example,
				// "CBFrameworkUnity" returns the constant behind the CBFrameworkUnity property. A
				// name with no constant makes Java throw, and the error reaches the caller as a
				// managed exception after finally has run.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/chartboost/sdk/Chartboost$CBFramework;";
				// Created before the try so that the finally block deletes only a reference that
				// was made.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Static call with the one string argument; the result is a local reference to
					// the matching constant.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Takes over the local reference and returns the managed wrapper for the
					// constant.
					return global::Java.Lang.Object.GetObject<global::Com.Chartboost.Sdk.Chartboost.CBFramework> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Released whether valueOf returned or threw.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost.CBFramework']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/chartboost/sdk/Chartboost$CBFramework;", "")]
			public static unsafe global::Com.Chartboost.Sdk.Chartboost.CBFramework[] Values ()
			{
				// Signature "()[L...;" returns a Java array of CBFramework, as the leading `[`
				// marks.
				const string __id = "values.()[Lcom/chartboost/sdk/Chartboost$CBFramework;";
				try {

					// The result is a local reference to a new Java array. Per the Java enum
					// contract it lists every constant in Java declaration order, which need not
					// match the property order here.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray copies the elements into a new managed CBFramework[] and releases
					// the array reference. Changing the managed array does not affect Java.
					return (global::Com.Chartboost.Sdk.Chartboost.CBFramework[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Chartboost.Sdk.Chartboost.CBFramework));
				} finally {
				}
			}

		}

		/// <summary>
		/// Wrapper for the nested Java enum Chartboost$CBMediation, used as the first argument of
		/// SetMediation. It is built exactly like CBFramework but has no instance methods.
		/// </summary>
		[global::Android.Runtime.Register ("com/chartboost/sdk/Chartboost$CBMediation", DoNotGenerateAcw = true)]
		public sealed class CBMediation : global::Java.Lang.Enum {

			/// <summary>
			/// Member table for Chartboost$CBMediation; its field and method keys are resolved
			/// against this class only.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/chartboost/sdk/Chartboost$CBMediation", typeof (global::Com.Chartboost.Sdk.Chartboost.CBMediation));

			internal new static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so instances come only from the static properties, ValueOf or Values.
			/// </summary>
			internal CBMediation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost.CBMediation']/field[@name='CBMediationAdMarvel']"
			[Register ("CBMediationAdMarvel")]
			public static global::Com.Chartboost.Sdk.Chartboost.CBMediation CBMediationAdMarvel {
				// Reads the Java static field on every access and wraps the returned constant.
				get {
					const string __id = "CBMediationAdMarvel.Lcom/chartboost/sdk/Chartboost$CBMediation;";
					try {

						// Field read through the key built from the Java field name and the
						// CBMediation type descriptor.
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Chartboost.Sdk.Chartboost.CBMediation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}

				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost.CBMediation']/field[@name='CBMediationAdMob']"
			[Register ("CBMediationAdMob")]
			public static global::Com.Chartboost.Sdk.Chartboost.CBMediation CBMediationAdMob {
				get {
					const string __id = "CBMediationAdMob.Lcom/chartboost/sdk/Chartboost$CBMediation;";
					try {

						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Chartboost.Sdk.Chartboost.CBMediation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}

				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost.CBMediation']/field[@name='CBMediationAerServ']"
			[Register ("CBMediationAerServ")]
			public static global::Com.Chartboost.Sdk.Chartboost.CBMediation CBMediationAerServ {
				get {
					const string __id = "CBMediationAerServ.Lcom/chartboost/sdk/Chartboost$CBMediation;";
					try {

						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Chartboost.Sdk.Chartboost.CBMediation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}

				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost.CBMediation']/field[@name='CBMediationFuse']"
			[Register ("CBMediationFuse")]
			public static global::Com.Chartboost.Sdk.Chartboost.CBMediation CBMediationFuse {
				get {
					const string __id = "CBMediationFuse.Lcom/chartboost/sdk/Chartboost$CBMediation;";
					try {

						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Chartboost.Sdk.Chartboost.CBMediation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}

				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost.CBMediation']/field[@name='CBMediationFyber']"
			[Register ("CBMediationFyber")]
			public static global::Com.Chartboost.Sdk.Chartboost.CBMediation CBMediationFyber {
				get {
					const string __id = "CBMediationFyber.Lcom/chartboost/sdk/Chartboost$CBMediation;";
					try {

						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Chartboost.Sdk.Chartboost.CBMediation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}

				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost.CBMediation']/field[@name='CBMediationHeyZap']"
			[Register ("CBMediationHeyZap")]
			public static global::Com.Chartboost.Sdk.Chartboost.CBMediation CBMediationHeyZap {
				get {
					const string __id = "CBMediationHeyZap.Lcom/chartboost/sdk/Chartboost$CBMediation;";
					try {

						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Chartboost.Sdk.Chartboost.CBMediation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}

				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost.CBMediation']/field[@name='CBMediationHyprMX']"
			[Register ("CBMediationHyprMX")]
			public static global::Com.Chartboost.Sdk.Chartboost.CBMediation CBMediationHyprMX {
				get {
					const string __id = "CBMediationHyprMX.Lcom/chartboost/sdk/Chartboost$CBMediation;";
					try {

						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Chartboost.Sdk.Chartboost.CBMediation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}

				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost.CBMediation']/field[@name='CBMediationironSource']"
			[Register ("CBMediationironSource")]
			public static global::Com.Chartboost.Sdk.Chartboost.CBMediation CBMediationironSource {
				get {
					const string __id = "CBMediationironSource.Lcom/chartboost/sdk/Chartboost$CBMediation;";
					try {

						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Chartboost.Sdk.Chartboost.CBMediation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}

				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost.CBMediation']/field[@name='CBMediationMoPub']"
			[Register ("CBMediationMoPub")]
			public static global::Com.Chartboost.Sdk.Chartboost.CBMediation CBMediationMoPub {
				get {
					const string __id = "CBMediationMoPub.Lcom/chartboost/sdk/Chartboost$CBMediation;";
					try {

						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Chartboost.Sdk.Chartboost.CBMediation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}

				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost.CBMediation']/field[@name='CBMediationOther']"
			[Register ("CBMediationOther")]
			public static global::Com.Chartboost.Sdk.Chartboost.CBMediation CBMediationOther {
				// The CBMediationOther constant, read like the other mediation fields.
				get {
					const string __id = "CBMediationOther.Lcom/chartboost/sdk/Chartboost$CBMediation;";
					try {

						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Chartboost.Sdk.Chartboost.CBMediation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}

				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost.CBMediation']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/chartboost/sdk/Chartboost$CBMediation;", "")]
			public static unsafe global::Com.Chartboost.Sdk.Chartboost.CBMediation ValueOf (string name)
			{
				// The string overload of valueOf for this enum, keyed with the CBMediation return
				// descriptor.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/chartboost/sdk/Chartboost$CBMediation;";
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// The wrapper takes over the local reference to the constant that Java matched
					// by name.
					return global::Java.Lang.Object.GetObject<global::Com.Chartboost.Sdk.Chartboost.CBMediation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost.CBMediation']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/chartboost/sdk/Chartboost$CBMediation;", "")]
			public static unsafe global::Com.Chartboost.Sdk.Chartboost.CBMediation[] Values ()
			{
				// Returns every CBMediation constant in Java declaration order.
				const string __id = "values.()[Lcom/chartboost/sdk/Chartboost$CBMediation;";
				try {

					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Copies the Java array into a managed CBMediation[] and releases the array
					// reference.
					return (global::Com.Chartboost.Sdk.Chartboost.CBMediation[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Chartboost.Sdk.Chartboost.CBMediation));
				} finally {
				}
			}

		}

		/// <summary>
		/// Wrapper for the nested Java enum Chartboost$CBPIDataUseConsent. It is returned by the
		/// PIDataUseConsent property and passed to SetPIDataUseConsent. Unlike the other two enums,
		/// it carries an int value and has an int-based ValueOf.
		/// </summary>
		[global::Android.Runtime.Register ("com/chartboost/sdk/Chartboost$CBPIDataUseConsent", DoNotGenerateAcw = true)]
		public sealed class CBPIDataUseConsent : global::Java.Lang.Enum {
			/// <summary>
			/// Member table for Chartboost$CBPIDataUseConsent.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/chartboost/sdk/Chartboost$CBPIDataUseConsent", typeof (global::Com.Chartboost.Sdk.Chartboost.CBPIDataUseConsent));

			internal new static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so instances come only from the static properties, the two ValueOf
			/// overloads or Values.
			/// </summary>
			internal CBPIDataUseConsent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Reads the constant's int through the Java instance method getValue. What each
			/// constant's number is gets decided in Java.
			/// </summary>
			public unsafe int Value {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost.CBPIDataUseConsent']/method[@name='getValue' and count(parameter)=0]"
				[Register ("getValue", "()I", "")]
				get {
					// "()I" means no parameters and a Java int return, which maps to a 32-bit C#
					// int.
					const string __id = "getValue.()I";
					try {
						// Dispatched virtually on this constant, so whatever getValue the
						// constant's Java class defines is used.
						var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost.CBPIDataUseConsent']/field[@name='NO_BEHAVIORAL']"
			[Register ("NO_BEHAVIORAL")]
			public static global::Com.Chartboost.Sdk.Chartboost.CBPIDataUseConsent NoBehavioral {
				// Managed name NoBehavioral maps to the Java field NO_BEHAVIORAL given in the
				// Register attribute. Java-side lookups such as ValueOf(string) need the Java
				// spelling.
				get {
					const string __id = "NO_BEHAVIORAL.Lcom/chartboost/sdk/Chartboost$CBPIDataUseConsent;";
					try {

						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Chartboost.Sdk.Chartboost.CBPIDataUseConsent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}

				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost.CBPIDataUseConsent']/field[@name='UNKNOWN']"
			[Register ("UNKNOWN")]
			public static global::Com.Chartboost.Sdk.Chartboost.CBPIDataUseConsent Unknown {
				// Reads the Java field UNKNOWN. ValueOf("UNKNOWN") returns the same constant,
				// while ValueOf("Unknown") does not match any Java name.
				get {
					const string __id = "UNKNOWN.Lcom/chartboost/sdk/Chartboost$CBPIDataUseConsent;";
					try {

						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Chartboost.Sdk.Chartboost.CBPIDataUseConsent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}

				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost.CBPIDataUseConsent']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("valueOf", "(I)Lcom/chartboost/sdk/Chartboost$CBPIDataUseConsent;", "")]
			public static unsafe global::Com.Chartboost.Sdk.Chartboost.CBPIDataUseConsent ValueOf (int pageType)
			{
				// Int overload. C# chooses it for an int argument, so ValueOf(1) calls this one
				// and ValueOf("UNKNOWN") calls the string overload.
				const string __id = "valueOf.(I)Lcom/chartboost/sdk/Chartboost$CBPIDataUseConsent;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is passed through unchanged as a Java int. Which constant, if any,
					// it maps to is decided by the Java valueOf(int).
					__args [0] = new JniArgumentValue (pageType);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// A null Java result becomes a null wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Chartboost.Sdk.Chartboost.CBPIDataUseConsent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost.CBPIDataUseConsent']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/chartboost/sdk/Chartboost$CBPIDataUseConsent;", "")]
			public static unsafe global::Com.Chartboost.Sdk.Chartboost.CBPIDataUseConsent ValueOf (string name)
			{
				// String overload, which matches on the Java constant name, for example
				// "YES_BEHAVIORAL".
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/chartboost/sdk/Chartboost$CBPIDataUseConsent;";
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Takes over the local reference returned by Java and yields the wrapper for
					// the named constant.
					return global::Java.Lang.Object.GetObject<global::Com.Chartboost.Sdk.Chartboost.CBPIDataUseConsent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost.CBPIDataUseConsent']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/chartboost/sdk/Chartboost$CBPIDataUseConsent;", "")]
			public static unsafe global::Com.Chartboost.Sdk.Chartboost.CBPIDataUseConsent[] Values ()
			{
				// Returns all CBPIDataUseConsent constants in Java declaration order.
				const string __id = "values.()[Lcom/chartboost/sdk/Chartboost$CBPIDataUseConsent;";
				try {

					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Copies the Java array into a managed array of wrappers and releases the Java
					// array reference.
					return (global::Com.Chartboost.Sdk.Chartboost.CBPIDataUseConsent[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Chartboost.Sdk.Chartboost.CBPIDataUseConsent));
				} finally {
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost.CBPIDataUseConsent']/field[@name='YES_BEHAVIORAL']"
			[Register ("YES_BEHAVIORAL")]
			public static global::Com.Chartboost.Sdk.Chartboost.CBPIDataUseConsent YesBehavioral {
				// Managed name YesBehavioral maps to the Java field YES_BEHAVIORAL; each read
				// fetches the field again.
				get {
					const string __id = "YES_BEHAVIORAL.Lcom/chartboost/sdk/Chartboost$CBPIDataUseConsent;";
					try {

						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Chartboost.Sdk.Chartboost.CBPIDataUseConsent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}

				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost']/method[@name='cacheInterstitial' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("cacheInterstitial", "(Ljava/lang/String;)V", "")]
		public static unsafe void CacheInterstitial (string location)
		{
			// Passes the location string to the static Java cacheInterstitial; no result comes
			// back to managed code.
			const string __id = "cacheInterstitial.(Ljava/lang/String;)V";
			// The location becomes a Java local string that lives only until the finally block
			// deletes it.
			IntPtr native_location = JNIEnv.NewString (location);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_location);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Deleted whether or not the Java call threw.
				JNIEnv.DeleteLocalRef (native_location);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost']/method[@name='cacheMoreApps' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Obsolete ("deprecated")]
		[Register ("cacheMoreApps", "(Ljava/lang/String;)V", "")]
		public static unsafe void CacheMoreApps (string location)
		{
			// Obsolete in managed code, so callers get a compiler warning, but the call still
			// reaches Java unchanged.
			const string __id = "cacheMoreApps.(Ljava/lang/String;)V";
			IntPtr native_location = JNIEnv.NewString (location);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_location);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_location);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost']/method[@name='cacheRewardedVideo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("cacheRewardedVideo", "(Ljava/lang/String;)V", "")]
		public static unsafe void CacheRewardedVideo (string location)
		{
			// Same string-argument pattern as CacheInterstitial, keyed on cacheRewardedVideo.
			const string __id = "cacheRewardedVideo.(Ljava/lang/String;)V";
			IntPtr native_location = JNIEnv.NewString (location);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_location);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_location);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost']/method[@name='closeImpression' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		[Register ("closeImpression", "()V", "")]
		public static unsafe void CloseImpression ()
		{
			// No arguments, so a null argument pointer is passed and there is nothing to release.
			const string __id = "closeImpression.()V";
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost']/method[@name='hasInterstitial' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasInterstitial", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool HasInterstitial (string location)
		{
			// Asks Java whether the location has something cached and returns its answer
			// unchanged.
			const string __id = "hasInterstitial.(Ljava/lang/String;)Z";
			IntPtr native_location = JNIEnv.NewString (location);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_location);
				// The boolean comes back converted; only the string argument needs releasing.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_location);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost']/method[@name='hasMoreApps' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Obsolete ("deprecated")]
		[Register ("hasMoreApps", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool HasMoreApps (string location)
		{
			// Obsolete boolean query, marshalled the same way as HasInterstitial.
			const string __id = "hasMoreApps.(Ljava/lang/String;)Z";
			IntPtr native_location = JNIEnv.NewString (location);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_location);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_location);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost']/method[@name='hasRewardedVideo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasRewardedVideo", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool HasRewardedVideo (string location)
		{
			// Boolean query for the location through the static Java hasRewardedVideo.
			const string __id = "hasRewardedVideo.(Ljava/lang/String;)Z";
			IntPtr native_location = JNIEnv.NewString (location);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_location);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_location);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost']/method[@name='onBackPressed' and count(parameter)=0]"
		[Register ("onBackPressed", "()Z", "")]
		public static unsafe bool OnBackPressed ()
		{
			// Returns Java's boolean from onBackPressed; the wrapper adds no logic of its own.
			const string __id = "onBackPressed.()Z";
			try {
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onCreate", "(Landroid/app/Activity;)V", "")]
		public static unsafe void OnCreate (global::Android.App.Activity activity)
		{
			// Forwards the Activity to the static Java onCreate. The Activity reaches Java as its
			// existing Java peer handle, not as a copy.
			const string __id = "onCreate.(Landroid/app/Activity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Activity becomes a Java null; whatever the Java method does with null is
				// decided there.
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// The Activity peer must stay reachable until Java has finished with the handle
				// copied into the argument slot.
				GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost']/method[@name='onDestroy' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onDestroy", "(Landroid/app/Activity;)V", "")]
		public static unsafe void OnDestroy (global::Android.App.Activity activity)
		{
			// Same Activity forwarding as OnCreate, keyed on onDestroy.
			const string __id = "onDestroy.(Landroid/app/Activity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost']/method[@name='onPause' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onPause", "(Landroid/app/Activity;)V", "")]
		public static unsafe void OnPause (global::Android.App.Activity activity)
		{
			// Forwards the Activity to the static Java onPause by handle.
			const string __id = "onPause.(Landroid/app/Activity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost']/method[@name='onResume' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onResume", "(Landroid/app/Activity;)V", "")]
		public static unsafe void OnResume (global::Android.App.Activity activity)
		{
			// Forwards the Activity to the static Java onResume by handle.
			const string __id = "onResume.(Landroid/app/Activity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost']/method[@name='onStart' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onStart", "(Landroid/app/Activity;)V", "")]
		public static unsafe void OnStart (global::Android.App.Activity activity)
		{
			// Forwards the Activity to the static Java onStart by handle.
			const string __id = "onStart.(Landroid/app/Activity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost']/method[@name='onStop' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onStop", "(Landroid/app/Activity;)V", "")]
		public static unsafe void OnStop (global::Android.App.Activity activity)
		{
			// Forwards the Activity to the static Java onStop by handle.
			const string __id = "onStop.(Landroid/app/Activity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost']/method[@name='restrictDataCollection' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Obsolete ("deprecated")]
		[Register ("restrictDataCollection", "(Landroid/content/Context;Z)V", "")]
		public static unsafe void RestrictDataCollection (global::Android.Content.Context context, bool restrict)
		{
			// Signature "(Landroid/content/Context;Z)V": a Context object followed by a boolean,
			// in that order.
			const string __id = "restrictDataCollection.(Landroid/content/Context;Z)V";
			try {
				// Two slots, one for each parameter in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The second slot holds the primitive flag; a primitive needs no KeepAlive or
				// reference deletion.
				__args [1] = new JniArgumentValue (restrict);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost']/method[@name='setActivityAttrs' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("setActivityAttrs", "(Landroid/app/Activity;)V", "")]
		public static unsafe void SetActivityAttrs (global::Android.App.Activity activity)
		{
			// Forwards the Activity handle to the static Java setActivityAttrs.
			const string __id = "setActivityAttrs.(Landroid/app/Activity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost']/method[@name='setActivityCallbacks' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setActivityCallbacks", "(Z)V", "")]
		public static unsafe void SetActivityCallbacks (bool enabled)
		{
			// Primitive-only call, so nothing is released in finally.
			const string __id = "setActivityCallbacks.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enabled);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost']/method[@name='setChartboostWrapperVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setChartboostWrapperVersion", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetChartboostWrapperVersion (string version)
		{
			// The version string is passed to Java as a local reference and deleted afterwards.
			const string __id = "setChartboostWrapperVersion.(Ljava/lang/String;)V";
			IntPtr native_version = JNIEnv.NewString (version);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_version);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_version);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost']/method[@name='setDelegate' and count(parameter)=1 and parameter[1][@type='com.chartboost.sdk.ChartboostDelegate']]"
		[Register ("setDelegate", "(Lcom/chartboost/sdk/ChartboostDelegate;)V", "")]
		public static unsafe void SetDelegate (global::Com.Chartboost.Sdk.ChartboostDelegate @delegate)
		{
			// `@delegate` escapes the C# keyword; Java sees the parameter as a ChartboostDelegate
			// object.
			const string __id = "setDelegate.(Lcom/chartboost/sdk/ChartboostDelegate;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the delegate's handle is passed, so Java receives the same Java object
				// behind the managed wrapper; null becomes a Java null.
				__args [0] = new JniArgumentValue (@delegate == null ? IntPtr.Zero : ((global::Java.Lang.Object) @delegate).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// KeepAlive extends reachability only to the end of this call. After that, the
				// object stays alive only while something still refers to it.
				GC.KeepAlive (@delegate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost']/method[@name='setFramework' and count(parameter)=2 and parameter[1][@type='com.chartboost.sdk.Chartboost.CBFramework'] and parameter[2][@type='java.lang.String']]"
		[Register ("setFramework", "(Lcom/chartboost/sdk/Chartboost$CBFramework;Ljava/lang/String;)V", "")]
		public static unsafe void SetFramework (global::Com.Chartboost.Sdk.Chartboost.CBFramework framework, string version)
		{
			// Takes a CBFramework constant and a version string; the key's signature lists them in
			// that order.
			const string __id = "setFramework.(Lcom/chartboost/sdk/Chartboost$CBFramework;Ljava/lang/String;)V";
			// Only the string needs a new Java reference; the enum constant already has one
			// through its wrapper.
			IntPtr native_version = JNIEnv.NewString (version);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The framework constant is passed by its existing handle, or as Java null when
				// null.
				__args [0] = new JniArgumentValue (framework == null ? IntPtr.Zero : ((global::Java.Lang.Object) framework).Handle);
				__args [1] = new JniArgumentValue (native_version);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Releases the version string created above.
				JNIEnv.DeleteLocalRef (native_version);
				// Keeps the framework wrapper reachable until the Java call has returned, which is
				// the second cleanup step after the string deletion.
				GC.KeepAlive (framework);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost']/method[@name='setFrameworkVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Obsolete ("deprecated")]
		[Register ("setFrameworkVersion", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetFrameworkVersion (string version)
		{
			// Obsolete single-string call, marshalled like SetChartboostWrapperVersion.
			const string __id = "setFrameworkVersion.(Ljava/lang/String;)V";
			IntPtr native_version = JNIEnv.NewString (version);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_version);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_version);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost']/method[@name='setMediation' and count(parameter)=2 and parameter[1][@type='com.chartboost.sdk.Chartboost.CBMediation'] and parameter[2][@type='java.lang.String']]"
		[Register ("setMediation", "(Lcom/chartboost/sdk/Chartboost$CBMediation;Ljava/lang/String;)V", "")]
		public static unsafe void SetMediation (global::Com.Chartboost.Sdk.Chartboost.CBMediation mediation, string libraryVersion)
		{
			// Takes a CBMediation constant and a library version string, in the order of the
			// signature.
			const string __id = "setMediation.(Lcom/chartboost/sdk/Chartboost$CBMediation;Ljava/lang/String;)V";
			IntPtr native_libraryVersion = JNIEnv.NewString (libraryVersion);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The mediation constant is passed by handle; null becomes a Java null.
				__args [0] = new JniArgumentValue (mediation == null ? IntPtr.Zero : ((global::Java.Lang.Object) mediation).Handle);
				__args [1] = new JniArgumentValue (native_libraryVersion);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Releases the Java string for the library version.
				JNIEnv.DeleteLocalRef (native_libraryVersion);
				GC.KeepAlive (mediation);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost']/method[@name='setPIDataUseConsent' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.chartboost.sdk.Chartboost.CBPIDataUseConsent']]"
		[Register ("setPIDataUseConsent", "(Landroid/content/Context;Lcom/chartboost/sdk/Chartboost$CBPIDataUseConsent;)V", "")]
		public static unsafe void SetPIDataUseConsent (global::Android.Content.Context context, global::Com.Chartboost.Sdk.Chartboost.CBPIDataUseConsent consent)
		{
			// Takes a Context and a CBPIDataUseConsent constant. This is the write counterpart of
			// the read-only PIDataUseConsent property.
			const string __id = "setPIDataUseConsent.(Landroid/content/Context;Lcom/chartboost/sdk/Chartboost$CBPIDataUseConsent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// For example, passing CBPIDataUseConsent.YesBehavioral sends the handle of the
				// Java YES_BEHAVIORAL constant.
				__args [1] = new JniArgumentValue (consent == null ? IntPtr.Zero : ((global::Java.Lang.Object) consent).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Both object arguments are kept alive, since only their raw handles sit in the
				// argument slots.
				GC.KeepAlive (context);
				GC.KeepAlive (consent);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost']/method[@name='setShouldDisplayLoadingViewForMoreApps' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Obsolete ("deprecated")]
		[Register ("setShouldDisplayLoadingViewForMoreApps", "(Z)V", "")]
		public static unsafe void SetShouldDisplayLoadingViewForMoreApps (bool shouldDisplay)
		{
			// Obsolete boolean setter; the flag is passed as a JNI boolean.
			const string __id = "setShouldDisplayLoadingViewForMoreApps.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (shouldDisplay);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost']/method[@name='setShouldHideSystemUI' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[Register ("setShouldHideSystemUI", "(Ljava/lang/Boolean;)V", "")]
		public static unsafe void SetShouldHideSystemUI (global::Java.Lang.Boolean hide)
		{
			// Takes a java.lang.Boolean object rather than a primitive, so the signature uses the
			// L...; form and null can be passed.
			const string __id = "setShouldHideSystemUI.(Ljava/lang/Boolean;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The boxed Boolean is passed by its handle, so Java receives the object itself;
				// null becomes a Java null.
				__args [0] = new JniArgumentValue (hide == null ? IntPtr.Zero : ((global::Java.Lang.Object) hide).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (hide);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost']/method[@name='setShouldPrefetchVideoContent' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setShouldPrefetchVideoContent", "(Z)V", "")]
		public static unsafe void SetShouldPrefetchVideoContent (bool shouldPrefetch)
		{
			// Primitive boolean setter; nothing is released afterwards.
			const string __id = "setShouldPrefetchVideoContent.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (shouldPrefetch);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost']/method[@name='setShouldRequestInterstitialsInFirstSession' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setShouldRequestInterstitialsInFirstSession", "(Z)V", "")]
		public static unsafe void SetShouldRequestInterstitialsInFirstSession (bool shouldRequest)
		{
			// Primitive boolean setter keyed on setShouldRequestInterstitialsInFirstSession.
			const string __id = "setShouldRequestInterstitialsInFirstSession.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (shouldRequest);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost']/method[@name='showInterstitial' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("showInterstitial", "(Ljava/lang/String;)V", "")]
		public static unsafe void ShowInterstitial (string location)
		{
			// Passes the location to the static Java showInterstitial. Whether anything is shown
			// is decided in Java; nothing is returned here.
			const string __id = "showInterstitial.(Ljava/lang/String;)V";
			IntPtr native_location = JNIEnv.NewString (location);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_location);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_location);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost']/method[@name='showMoreApps' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Obsolete ("deprecated")]
		[Register ("showMoreApps", "(Ljava/lang/String;)V", "")]
		public static unsafe void ShowMoreApps (string location)
		{
			// Obsolete; marshalled like ShowInterstitial.
			const string __id = "showMoreApps.(Ljava/lang/String;)V";
			IntPtr native_location = JNIEnv.NewString (location);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_location);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_location);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost']/method[@name='showRewardedVideo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("showRewardedVideo", "(Ljava/lang/String;)V", "")]
		public static unsafe void ShowRewardedVideo (string location)
		{
			// Passes the location to the static Java showRewardedVideo and releases the string
			// afterwards.
			const string __id = "showRewardedVideo.(Ljava/lang/String;)V";
			IntPtr native_location = JNIEnv.NewString (location);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_location);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_location);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.chartboost.sdk']/class[@name='Chartboost']/method[@name='startWithAppId' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("startWithAppId", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void StartWithAppId (global::Android.App.Activity activity, string appId, string appSignature)
		{
			// Takes an Activity, an app id and an app signature, in the order of the JNI
			// signature.
			const string __id = "startWithAppId.(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V";
			// Both strings are turned into Java local references before the try, and the finally
			// block deletes them.
			IntPtr native_appId = JNIEnv.NewString (appId);
			IntPtr native_appSignature = JNIEnv.NewString (appSignature);
			try {
				// Three slots, in signature order: activity, appId, appSignature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_appId);
				__args [2] = new JniArgumentValue (native_appSignature);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Both local string references are deleted once Java has returned or thrown.
				JNIEnv.DeleteLocalRef (native_appId);
				JNIEnv.DeleteLocalRef (native_appSignature);
				// Keeps the Activity peer reachable until after the Java call.
				GC.KeepAlive (activity);
			}
		}
	}
}
