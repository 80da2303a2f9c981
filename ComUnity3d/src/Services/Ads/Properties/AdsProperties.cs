/*
 * Exposes a Java class's static ad settings to C#: a set of ads listeners, a single banner
 * listener and a show timeout, each read or written by calling the matching Java static method
 * through JNI. Every call finds its Java method by a name-and-signature key in the shared _members
 * table, packs any argument into a small stack buffer and turns returned handles into managed
 * wrappers. The six banner events on an instance all feed one listener implementor, held weakly.
 * That implementor is installed as the static BannerListener when the first handler is added and
 * cleared once its last handler is removed.
 */
using Android.Runtime;
using Com.Unity3d.Ads;
using Com.Unity3d.Services.Banners;
using Java.Interop;
using Java.Lang;
using Java.Util;
using System;
using System.Collections.Generic;

namespace Com.Unity3d.Services.Ads.Properties {
	/// <summary>
	/// The Register attribute ties this type to the named Java class, and DoNotGenerateAcw means no
	/// Java wrapper class is built for it, so this type only wraps the existing Java class.
	/// </summary>
	[global::Android.Runtime.Register ("com/unity3d/services/ads/properties/AdsProperties", DoNotGenerateAcw=true)]
	public class AdsProperties : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every member below: it resolves the Java class and looks up the methods named
		/// by the "name.signature" string keys used in each call.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/ads/properties/AdsProperties", typeof (AdsProperties));
		/// <summary>
		/// Weak link to the banner listener implementor shared by all six banner events; add
		/// accessors reuse it while it is still alive instead of creating a new one.
		/// </summary>
		WeakReference weak_implementor___SetBannerListener;
		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {return _members.JniPeerType.PeerReference.Handle;}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {return _members;}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report to the base class which Java class and managed
		/// type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer says whether this wrapper takes over the
		/// given reference.
		/// </summary>
		protected AdsProperties (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe AdsProperties () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached to this wrapper, a second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Starts the Java no-argument constructor, passing the runtime type of this object
			// rather than a fixed type.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef makes this wrapper own the local reference that the creation call
			// returned.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register ("addListener", "(Lcom/unity3d/ads/IUnityAdsListener;)V", "")]
		public static unsafe void AddListener (global::Com.Unity3d.Ads.IUnityAdsListener listener) {
			const string __id = "addListener.(Lcom/unity3d/ads/IUnityAdsListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener is sent as a Java null; any other value must be a Java.Lang.Object,
			// or the cast throws InvalidCastException before the Java call is made.
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			// Keeps the listener reachable until the Java call returns, so its handle stays valid
			// while Java uses it.
			GC.KeepAlive (listener);
		}

		public static unsafe global::Com.Unity3d.Services.Banners.IUnityBannerListener BannerListener {
			[Register ("getBannerListener", "()Lcom/unity3d/services/banners/IUnityBannerListener;", "")]
			get  {
				const string __id = "getBannerListener.()Lcom/unity3d/services/banners/IUnityBannerListener;";
				// Wraps the returned reference as the listener interface and takes ownership of
				// the local reference; a Java null comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Banners.IUnityBannerListener> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBannerListener", "(Lcom/unity3d/services/banners/IUnityBannerListener;)V", "")]
			set  {
				const string __id = "setBannerListener.(Lcom/unity3d/services/banners/IUnityBannerListener;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null and cast handling as AddListener, followed by the same keep-alive.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
				GC.KeepAlive (value);
			}
		}

		public static unsafe global::System.Collections.Generic.ICollection<Com.Unity3d.Ads.IUnityAdsListener> Listeners {
			[Register ("getListeners", "()Ljava/util/Set;", "")]
			get  {
				const string __id = "getListeners.()Ljava/util/Set;";
				// Wraps the returned java.util.Set handle as a managed collection of ads
				// listeners, taking ownership of the local reference.
				return global::Android.Runtime.JavaSet<global::Com.Unity3d.Ads.IUnityAdsListener>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("removeListener", "(Lcom/unity3d/ads/IUnityAdsListener;)V", "")]
		public static unsafe void RemoveListener (global::Com.Unity3d.Ads.IUnityAdsListener listener) {
			const string __id = "removeListener.(Lcom/unity3d/ads/IUnityAdsListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same argument handling as AddListener, including the keep-alive after the call.
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (listener);
		}

		public static unsafe int ShowTimeout {
			[Register ("getShowTimeout", "()I", "")]
			get {
				const string __id = "getShowTimeout.()I";
				return _members.StaticMethods.InvokeInt32Method (__id, null);
			}
			[Register ("setShowTimeout", "(I)V", "")]
			set {
				const string __id = "setShowTimeout.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is passed as a plain JNI value, so there is no object to keep alive
				// afterwards.
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			}
		}


		/// <summary>
		/// Adding the first handler to any banner event creates the implementor and assigns it to
		/// the static BannerListener. Later handlers, on this event or the other five, join that
		/// same implementor, so one Java listener serves all of them.
		/// </summary>
		public event EventHandler<UnityBannerClickEventArgs> UnityBannerClick {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Unity3d.Services.Banners.IUnityBannerListener, global::Com.Unity3d.Services.Banners.IUnityBannerListenerImplementor> (
						         ref weak_implementor___SetBannerListener,
						         __CreateIUnityBannerListenerImplementor,
						         (__v) => BannerListener = __v,
						         (__h) => __h.OnUnityBannerClickHandler += value);
			}
			// Takes the handler off the implementor, and once __IsEmpty reports that no handlers
			// remain, sets BannerListener to null. For example, with one Click and one Error
			// handler attached, removing Click keeps the listener installed, and removing Error
			// afterwards clears it.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Unity3d.Services.Banners.IUnityBannerListener, global::Com.Unity3d.Services.Banners.IUnityBannerListenerImplementor> (
						         ref weak_implementor___SetBannerListener,
						         global::Com.Unity3d.Services.Banners.IUnityBannerListenerImplementor.__IsEmpty,
						         (__v) => BannerListener = null,
						         (__h) => __h.OnUnityBannerClickHandler -= value);
			}
		}

		/// <summary>
		/// Same add and remove pattern as UnityBannerClick, routed to the implementor's error
		/// handlers.
		/// </summary>
		public event EventHandler<UnityBannerErrorEventArgs> UnityBannerError {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Unity3d.Services.Banners.IUnityBannerListener, global::Com.Unity3d.Services.Banners.IUnityBannerListenerImplementor> (
						         ref weak_implementor___SetBannerListener,
						         __CreateIUnityBannerListenerImplementor,
						         (__v) => BannerListener = __v,
						         (__h) => __h.OnUnityBannerErrorHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Unity3d.Services.Banners.IUnityBannerListener, global::Com.Unity3d.Services.Banners.IUnityBannerListenerImplementor> (
						         ref weak_implementor___SetBannerListener,
						         global::Com.Unity3d.Services.Banners.IUnityBannerListenerImplementor.__IsEmpty,
						         (__v) => BannerListener = null,
						         (__h) => __h.OnUnityBannerErrorHandler -= value);
			}
		}

		/// <summary>
		/// Same pattern again, routed to the hide handlers; removing the last hide handler clears
		/// BannerListener only if no other banner event still has handlers.
		/// </summary>
		public event EventHandler<UnityBannerHideEventArgs> UnityBannerHide {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Unity3d.Services.Banners.IUnityBannerListener, global::Com.Unity3d.Services.Banners.IUnityBannerListenerImplementor> (
						         ref weak_implementor___SetBannerListener,
						         __CreateIUnityBannerListenerImplementor,
						         (__v) => BannerListener = __v,
						         (__h) => __h.OnUnityBannerHideHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Unity3d.Services.Banners.IUnityBannerListener, global::Com.Unity3d.Services.Banners.IUnityBannerListenerImplementor> (
						         ref weak_implementor___SetBannerListener,
						         global::Com.Unity3d.Services.Banners.IUnityBannerListenerImplementor.__IsEmpty,
						         (__v) => BannerListener = null,
						         (__h) => __h.OnUnityBannerHideHandler -= value);
			}
		}

		public event EventHandler<UnityBannerLoadedEventArgs> UnityBannerLoaded {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Unity3d.Services.Banners.IUnityBannerListener, global::Com.Unity3d.Services.Banners.IUnityBannerListenerImplementor> (
						         ref weak_implementor___SetBannerListener,
						         __CreateIUnityBannerListenerImplementor,
						         (__v) => BannerListener = __v,
						         (__h) => __h.OnUnityBannerLoadedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Unity3d.Services.Banners.IUnityBannerListener, global::Com.Unity3d.Services.Banners.IUnityBannerListenerImplementor> (
						         ref weak_implementor___SetBannerListener,
						         global::Com.Unity3d.Services.Banners.IUnityBannerListenerImplementor.__IsEmpty,
						         (__v) => BannerListener = null,
						         (__h) => __h.OnUnityBannerLoadedHandler -= value);
			}
		}

		public event EventHandler<UnityBannerShowEventArgs> UnityBannerShow {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Unity3d.Services.Banners.IUnityBannerListener, global::Com.Unity3d.Services.Banners.IUnityBannerListenerImplementor> (
						         ref weak_implementor___SetBannerListener,
						         __CreateIUnityBannerListenerImplementor,
						         (__v) => BannerListener = __v,
						         (__h) => __h.OnUnityBannerShowHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Unity3d.Services.Banners.IUnityBannerListener, global::Com.Unity3d.Services.Banners.IUnityBannerListenerImplementor> (
						         ref weak_implementor___SetBannerListener,
						         global::Com.Unity3d.Services.Banners.IUnityBannerListenerImplementor.__IsEmpty,
						         (__v) => BannerListener = null,
						         (__h) => __h.OnUnityBannerShowHandler -= value);
			}
		}

		/// <summary>
		/// Like the other five events, this one shares weak_implementor___SetBannerListener, so
		/// handler changes on any event affect the same installed listener.
		/// </summary>
		public event EventHandler<UnityBannerUnloadedEventArgs> UnityBannerUnloaded {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Unity3d.Services.Banners.IUnityBannerListener, global::Com.Unity3d.Services.Banners.IUnityBannerListenerImplementor> (
						         ref weak_implementor___SetBannerListener,
						         __CreateIUnityBannerListenerImplementor,
						         (__v) => BannerListener = __v,
						         (__h) => __h.OnUnityBannerUnloadedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Unity3d.Services.Banners.IUnityBannerListener, global::Com.Unity3d.Services.Banners.IUnityBannerListenerImplementor> (
						         ref weak_implementor___SetBannerListener,
						         global::Com.Unity3d.Services.Banners.IUnityBannerListenerImplementor.__IsEmpty,
						         (__v) => BannerListener = null,
						         (__h) => __h.OnUnityBannerUnloadedHandler -= value);
			}
		}

		/// <summary>
		/// Factory passed to every add accessor above; it builds a banner listener implementor
		/// bound to this instance.
		/// </summary>
		global::Com.Unity3d.Services.Banners.IUnityBannerListenerImplementor __CreateIUnityBannerListenerImplementor ()
		{
			return new global::Com.Unity3d.Services.Banners.IUnityBannerListenerImplementor (this);
		}


		/// <summary>
		/// Builds an ads listener implementor bound to this instance, in the same way as the banner
		/// factory above.
		/// </summary>
		global::Com.Unity3d.Ads.IUnityAdsListenerImplementor __CreateIUnityAdsListenerImplementor ()
		{
			return new global::Com.Unity3d.Ads.IUnityAdsListenerImplementor (this);
		}

	}
}
