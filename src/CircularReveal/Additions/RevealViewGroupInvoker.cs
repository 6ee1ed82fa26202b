/*
 * Lets C# use a Java object that implements RevealViewGroup through IRevealViewGroup, and lets
 * Java reach a C# implementation of it. The constructor first checks that the handle's class
 * implements the interface. It then keeps a global reference to that class, from which the
 * property looks up its JNI method ids on first use to call getViewRevealManager and
 * setViewRevealManager on the Java object. In the other direction, each static handler builds one
 * delegate that every instance shares; when Java calls the method, the delegate finds the object's
 * C# peer and reads or sets its ViewRevealManager property. Dispose drops the class reference
 * before the base class lets go of the object.
 */
using System;
using Android.Runtime;

namespace IO.Evridex.Animation
{
	[global::Android.Runtime.Register ("io/evridex/animation/RevealViewGroup", DoNotGenerateAcw=true)]
	internal class IRevealViewGroupInvoker : global::Java.Lang.Object, IRevealViewGroup {

		IntPtr class_ref;

		/// <summary>
		/// Looked up once, when the type is first used, and shared by every invoker for the check
		/// in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/evridex/animation/RevealViewGroup");

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong class throws
		/// before it ever becomes this object's handle; for a plain View, the message names
		/// android.view.View and io.evridex.animation.RevealViewGroup.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.evridex.animation.RevealViewGroup"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroed so that a second Dispose does not delete the reference again.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRevealViewGroupInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The object's own class, which may be any class that implements the interface; the
			// local reference is swapped for a global one that lasts as long as this invoker.
			IntPtr __class_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (__class_ref);
			JNIEnv.DeleteLocalRef (__class_ref);
		}

		static Delegate cb_getViewRevealManager;
#pragma warning disable 0169
		static Delegate GetGetViewRevealManagerHandler ()
		{
			// Created on the first request and then reused.
			if (cb_getViewRevealManager == null)
				cb_getViewRevealManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewRevealManager);
			return cb_getViewRevealManager;
		}

		static IntPtr n_GetViewRevealManager (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Evridex.Animation.IRevealViewGroup __this = global::Java.Lang.Object.GetObject<global::IO.Evridex.Animation.IRevealViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null manager goes back to Java as a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.ViewRevealManager);
		}
#pragma warning restore 0169

		static Delegate cb_setViewRevealManager_Lio_evridex_animation_ViewRevealManager_;
#pragma warning disable 0169
		static Delegate GetSetViewRevealManager_Lio_evridex_animation_ViewRevealManager_Handler ()
		{
			if (cb_setViewRevealManager_Lio_evridex_animation_ViewRevealManager_ == null)
				cb_setViewRevealManager_Lio_evridex_animation_ViewRevealManager_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetViewRevealManager_Lio_evridex_animation_ViewRevealManager_);
			return cb_setViewRevealManager_Lio_evridex_animation_ViewRevealManager_;
		}

		static void n_SetViewRevealManager_Lio_evridex_animation_ViewRevealManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::IO.Evridex.Animation.IRevealViewGroup __this = global::Java.Lang.Object.GetObject<global::IO.Evridex.Animation.IRevealViewGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero handle from Java gives a null manager.
			global::IO.Evridex.Animation.ViewRevealManager value = global::Java.Lang.Object.GetObject<global::IO.Evridex.Animation.ViewRevealManager> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.ViewRevealManager = value;
		}
#pragma warning restore 0169

		IntPtr id_getViewRevealManager;
		IntPtr id_setViewRevealManager_Lio_evridex_animation_ViewRevealManager_;
		public unsafe global::IO.Evridex.Animation.ViewRevealManager ViewRevealManager {
			get {
				// Looked up on the object's actual class the first time and then kept for this
				// instance.
				if (id_getViewRevealManager == IntPtr.Zero)
					id_getViewRevealManager = JNIEnv.GetMethodID (class_ref, "getViewRevealManager", "()Lio/evridex/animation/ViewRevealManager;");
				// TransferLocalRef because the call returns a new local reference, which the
				// wrapper takes over.
				return global::Java.Lang.Object.GetObject<global::IO.Evridex.Animation.ViewRevealManager> (JNIEnv.CallObjectMethod (Handle, id_getViewRevealManager), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setViewRevealManager_Lio_evridex_animation_ViewRevealManager_ == IntPtr.Zero)
					id_setViewRevealManager_Lio_evridex_animation_ViewRevealManager_ = JNIEnv.GetMethodID (class_ref, "setViewRevealManager", "(Lio/evridex/animation/ViewRevealManager;)V");
				// One slot for the single argument; a null value is passed as a zero handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setViewRevealManager_Lio_evridex_animation_ViewRevealManager_, __args);
			}
		}

	}
}
