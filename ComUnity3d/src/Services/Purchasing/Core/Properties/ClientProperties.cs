/*
 * Gives managed code access to a static adapter slot kept on the Java side. The Adapter getter and
 * setter each make one static JNI call through the member cache in _members, so the stored value
 * lives in the Java class rather than in a managed field. The class can also be instantiated,
 * which creates a Java object through its no-argument constructor, but Adapter needs no instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Purchasing.Core.Properties {
	[global::Android.Runtime.Register ("com/unity3d/services/purchasing/core/properties/ClientProperties", DoNotGenerateAcw=true)]
	public partial class ClientProperties : global::Java.Lang.Object {

		internal static IntPtr class_ref {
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

		/// <summary>
		/// Wraps a Java reference that already exists; transfer decides whether this peer takes
		/// ownership of that reference.
		/// </summary>
		protected ClientProperties (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.purchasing.core.properties']/class[@name='ClientProperties']/constructor[@name='ClientProperties' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ClientProperties () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this peer, so no second
			// Java object is created for it.
			if (Handle != IntPtr.Zero)
				return;

			{
				// Passing the runtime type lets a managed subclass be created as its own Java
				// class; the new local reference is handed to this peer before
				// FinishCreateInstance completes construction.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		public static unsafe global::Com.Unity3d.Services.Purchasing.Core.IPurchasingAdapter Adapter {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.purchasing.core.properties']/class[@name='ClientProperties']/method[@name='getAdapter' and count(parameter)=0]"
			[Register ("getAdapter", "()Lcom/unity3d/services/purchasing/core/IPurchasingAdapter;", "")]
			get {
				const string __id = "getAdapter.()Lcom/unity3d/services/purchasing/core/IPurchasingAdapter;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.IPurchasingAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.purchasing.core.properties']/class[@name='ClientProperties']/method[@name='setAdapter' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.purchasing.core.IPurchasingAdapter']]"
			[Register ("setAdapter", "(Lcom/unity3d/services/purchasing/core/IPurchasingAdapter;)V", "")]
			set {
				const string __id = "setAdapter.(Lcom/unity3d/services/purchasing/core/IPurchasingAdapter;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Because of this cast, only implementations derived from Java.Lang.Object can be
				// stored; null is sent to Java as a null reference.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
				// Keeps the managed wrapper reachable until the Java call has returned, so its
				// handle is not released while Java still uses it.
				global::System.GC.KeepAlive (value);
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/purchasing/core/properties/ClientProperties", typeof (ClientProperties));
	}
}
