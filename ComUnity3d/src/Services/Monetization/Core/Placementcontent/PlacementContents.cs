/*
 * Lets C# call the static members of the Java PlacementContents class through JNI, each keyed by a
 * placement id string. Each static method follows one sequence: turn the id into a Java string
 * local reference, place the arguments in a stack-allocated JniArgumentValue array, invoke through
 * _members.StaticMethods with a "name.signature" key, wrap any returned object reference as a
 * managed peer, and delete the string reference in a finally block. The static _members field
 * holds the Java class reference and the method lookups that every member uses, including the
 * constructors that create or adopt a Java instance.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Services.Monetization.Core.Placementcontent
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContents']"
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/core/placementcontent/PlacementContents", DoNotGenerateAcw=true)]
	public partial class PlacementContents : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members; it hides the base class_ref so
		/// lookups made through this type resolve against this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java reference is wrapped, for example by GetObject on a returned
		/// handle; transfer says whether this wrapper takes over that reference.
		/// </summary>
		protected PlacementContents (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContents']/constructor[@name='PlacementContents' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PlacementContents ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A nonzero handle means this object already wraps a Java instance, so no new one is
			// made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass get an instance of its own Java
			// counterpart class; the "()V" key selects the no-argument constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Adopts the new local reference under TransferLocalRef, so this wrapper becomes its
			// owner.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes creation with the same "()V" key; it comes after SetHandle because it
			// works on this object's Java instance.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Static lookup state for the class, resolving the Java type by its slash-separated JNI
		/// name; each method key below must match the Java name and signature exactly or the lookup
		/// fails.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =
		    new global::Android.Runtime.XAPeerMembers ("com/unity3d/services/monetization/core/placementcontent/PlacementContents", typeof (PlacementContents));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContents']/method[@name='getPlacementContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getPlacementContent", "(Ljava/lang/String;)Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;", "")]
		public static unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent? GetPlacementContent (string? placementId)
		{
			const string __id = "getPlacementContent.(Ljava/lang/String;)Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;";
			// Creates a Java string local reference for the id; it is owned here and released in
			// the finally block.
			IntPtr native_placementId = global::Android.Runtime.JNIEnv.NewString (placementId);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_placementId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned local reference as a PlacementContent peer, taking ownership
				// of it; a zero handle from a Java null yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so the string's slot in the thread's limited
				// JNI local reference table is freed.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_placementId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContents']/method[@name='getPlacementContent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Class&lt;T&gt;']]"
		[global::Android.Runtime.Register ("getPlacementContent", "(Ljava/lang/String;Ljava/lang/Class;)Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.unity3d.services.monetization.placementcontent.core.PlacementContent"})]
		public static unsafe global::Java.Lang.Object? GetPlacementContent (string? placementId, global::Java.Lang.Class? asClass)
		{
			// Shares its Java method name with the one-argument overload; only the signature in
			// this key tells them apart.
			const string __id = "getPlacementContent.(Ljava/lang/String;Ljava/lang/Class;)Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;";
			IntPtr native_placementId = global::Android.Runtime.JNIEnv.NewString (placementId);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_placementId);
				// A null asClass is passed as a zero handle, which Java receives as null.
				__args [1] = new global::Java.Interop.JniArgumentValue ((asClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) asClass).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The Java return type is a generic T bounded by PlacementContent, so the result
				// is wrapped as plain Java.Lang.Object and a caller must convert it, e.g. with
				// JavaCast.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the asClass wrapper reachable until the call returns, so its handle in
				// __args cannot be released while Java uses it.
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
				// A boolean result needs no wrapping or reference cleanup; only the id string is
				// released below.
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
				// The content is passed by its existing handle without a new reference; the
				// KeepAlive in the finally block keeps that handle valid during the call.
				__args [1] = new global::Java.Interop.JniArgumentValue ((placementcontent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) placementcontent).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned PlacementContent is wrapped the same way as GetPlacementContent's
				// result.
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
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
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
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
				// The state object goes in by its existing handle, null as zero, and KeepAlive
				// below holds it until the call ends.
				__args [1] = new global::Java.Interop.JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (state);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_placementId);
			}
		}

	}
}
