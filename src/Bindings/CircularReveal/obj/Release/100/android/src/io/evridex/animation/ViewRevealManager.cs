/*
 * Exposes the Java class io.evridex.animation.ViewRevealManager and its nested types to C# through
 * JNI. Each member looks up a class, field or method ID on first use and caches it in a static,
 * packs its arguments into a stack-allocated JValue array, calls into Java, and wraps any returned
 * local reference in a managed peer. Virtual members compare the runtime type with ThresholdType:
 * for the exact bound type they call virtually, and for a managed subclass they call non-virtually
 * on ThresholdClass, so an override that calls base does not loop back into itself. The static
 * Get…Handler and n_ method pairs form the reverse path, letting Java reach managed overrides.
 * RevealValues is the argument passed between the manager, ClipRadiusProperty and
 * IViewTransformation implementations; PathTransformation is one such implementation, and
 * IViewTransformationInvoker wraps any other Java implementation.
 */
using System;
using Android.Runtime;

namespace IO.Evridex.Animation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.evridex.animation']/class[@name='ViewRevealManager']"
	[global::Android.Runtime.Register ("io/evridex/animation/ViewRevealManager", DoNotGenerateAcw=true)]
	public class ViewRevealManager : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI field ID for the static Java field REVEAL. Zero means it has not been looked
		/// up yet; the Reveal getter fills it on its first read and reuses it afterwards.
		/// </summary>
		static IntPtr REVEAL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.evridex.animation']/class[@name='ViewRevealManager']/field[@name='REVEAL']"
		[Register ("REVEAL")]
		public static global::IO.Evridex.Animation.ViewRevealManager.ClipRadiusProperty Reveal {
			get {
				// Reading class_ref here also resolves and caches the class handle, so the first
				// read of Reveal fills both caches. A JNI field ID stays valid while the class is
				// loaded, so if two threads run this lookup at once they only repeat it.
				if (REVEAL_jfieldId == IntPtr.Zero)
					REVEAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REVEAL", "Lio/evridex/animation/ViewRevealManager$ClipRadiusProperty;");
				// GetStaticObjectField returns a JNI local reference, and TransferLocalRef hands
				// it to the wrapper machinery, which releases it. The field is fetched again on
				// every read rather than being stored on the managed side.
				return global::Java.Lang.Object.GetObject<global::IO.Evridex.Animation.ViewRevealManager.ClipRadiusProperty> (JNIEnv.GetStaticObjectField (class_ref, REVEAL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Holds the Java class handle. JNIEnv.FindClass fills it through the ref parameter on the
		/// first call and reuses it afterwards. Each nested class hides this field with new, so
		/// each one resolves its own Java class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/evridex/animation/ViewRevealManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the binding stops. The virtual members below
		/// compare the runtime type with ThresholdType, and for managed subclasses they call the
		/// Java implementation in ThresholdClass directly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ViewRevealManager); }
		}

		/// <summary>
		/// Wraps an existing Java object without creating one, for example when GetObject needs a
		/// managed peer for a returned handle. The transfer argument says whether this wrapper
		/// takes over the given reference.
		/// </summary>
		protected ViewRevealManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor. It is looked up lazily below and shared
		/// by every instance created through the exact type.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.evridex.animation']/class[@name='ViewRevealManager']/constructor[@name='ViewRevealManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ViewRevealManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so Handle is non-zero here only when a Java peer
			// already exists for this instance. In that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is backed by its own Java peer class rather than
			// io/evridex/animation/ViewRevealManager. It must therefore be created from its
			// runtime type and the signature string, not from id_ctor, which belongs to the base
			// Java class.
			if (GetType () != typeof (ViewRevealManager)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split in two steps. StartCreateInstance allocates the object and
				// returns a local reference that SetHandle takes over, and FinishCreateInstance
				// then runs the Java constructor. Handle is therefore already bound if that
				// constructor calls back into overridden methods.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// This is the exact-type path: the constructor ID is looked up on the first
			// construction and reused for every later one.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached ID of the constructor that takes a ViewTransformation. It is separate from
		/// id_ctor because every JNI signature has its own method ID.
		/// </summary>
		static IntPtr id_ctor_Lio_evridex_animation_ViewRevealManager_ViewTransformation_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.evridex.animation']/class[@name='ViewRevealManager']/constructor[@name='ViewRevealManager' and count(parameter)=1 and parameter[1][@type='io.evridex.animation.ViewRevealManager.ViewTransformation']]"
		[Register (".ctor", "(Lio/evridex/animation/ViewRevealManager$ViewTransformation;)V", "")]
		public unsafe ViewRevealManager (global::IO.Evridex.Animation.ViewRevealManager.IViewTransformation p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The array has one JValue per parameter in the signature. The buffer lives only on
			// this stack frame, which is enough because the Java constructor reads its argument
			// before this method returns.
			JValue* __args = stackalloc JValue [1];
			// p0 is passed by its Java handle. It therefore has to be a Java-backed object, such
			// as PathTransformation, an invoker returned from Java, or a managed class derived
			// from Java.Lang.Object.
			__args [0] = new JValue (p0);
			// This follows the same split as the parameterless constructor: a subclass builds its
			// own peer from the signature string, and the same argument buffer is forwarded to it.
			if (GetType () != typeof (ViewRevealManager)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lio/evridex/animation/ViewRevealManager$ViewTransformation;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lio/evridex/animation/ViewRevealManager$ViewTransformation;)V", __args);
				return;
			}

			if (id_ctor_Lio_evridex_animation_ViewRevealManager_ViewTransformation_ == IntPtr.Zero)
				id_ctor_Lio_evridex_animation_ViewRevealManager_ViewTransformation_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/evridex/animation/ViewRevealManager$ViewTransformation;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_evridex_animation_ViewRevealManager_ViewTransformation_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_evridex_animation_ViewRevealManager_ViewTransformation_, __args);
		}

		/// <summary>
		/// Cached method ID for getAnimatorCallback. The getter below is not virtual in C#, so it
		/// always dispatches virtually inside Java.
		/// </summary>
		static IntPtr id_getAnimatorCallback;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.evridex.animation']/class[@name='ViewRevealManager']/method[@name='getAnimatorCallback' and count(parameter)=0]"
		protected global::Android.Animation.AnimatorListenerAdapter AnimatorCallback {
			[Register ("getAnimatorCallback", "()Landroid/animation/AnimatorListenerAdapter;", "GetGetAnimatorCallbackHandler")]
			get {
				if (id_getAnimatorCallback == IntPtr.Zero)
					id_getAnimatorCallback = JNIEnv.GetMethodID (class_ref, "getAnimatorCallback", "()Landroid/animation/AnimatorListenerAdapter;");
				// The result goes through GetObject on every read. If a managed peer already
				// exists for that Java object it may be returned; otherwise a new wrapper takes
				// over the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Animation.AnimatorListenerAdapter> (JNIEnv.CallObjectMethod (Handle, id_getAnimatorCallback), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the delegate built by the handler below, so the Java-to-managed trampoline for
		/// createAnimator is created only once.
		/// </summary>
		static Delegate cb_createAnimator_Lio_evridex_animation_ViewRevealManager_RevealValues_;
#pragma warning disable 0169
		static Delegate GetCreateAnimator_Lio_evridex_animation_ViewRevealManager_RevealValues_Handler ()
		{
			if (cb_createAnimator_Lio_evridex_animation_ViewRevealManager_RevealValues_ == null)
				cb_createAnimator_Lio_evridex_animation_ViewRevealManager_RevealValues_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateAnimator_Lio_evridex_animation_ViewRevealManager_RevealValues_);
			return cb_createAnimator_Lio_evridex_animation_ViewRevealManager_RevealValues_;
		}

		/// <summary>
		/// Runs when Java calls createAnimator on the Java peer of a managed subclass. The raw
		/// handles are wrapped with DoNotTransfer because those local references belong to the JNI
		/// caller. The managed override then runs, and its Animator is handed back to Java.
		/// </summary>
		static IntPtr n_CreateAnimator_Lio_evridex_animation_ViewRevealManager_RevealValues_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Evridex.Animation.ViewRevealManager __this = global::Java.Lang.Object.GetObject<global::IO.Evridex.Animation.ViewRevealManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Evridex.Animation.ViewRevealManager.RevealValues p0 = global::Java.Lang.Object.GetObject<global::IO.Evridex.Animation.ViewRevealManager.RevealValues> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed Animator into a new JNI local reference for Java
			// to own. A null result becomes IntPtr.Zero, which Java sees as null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateAnimator (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the virtual-dispatch path of createAnimator.
		/// </summary>
		static IntPtr id_createAnimator_Lio_evridex_animation_ViewRevealManager_RevealValues_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.evridex.animation']/class[@name='ViewRevealManager']/method[@name='createAnimator' and count(parameter)=1 and parameter[1][@type='io.evridex.animation.ViewRevealManager.RevealValues']]"
		[Register ("createAnimator", "(Lio/evridex/animation/ViewRevealManager$RevealValues;)Landroid/animation/Animator;", "GetCreateAnimator_Lio_evridex_animation_ViewRevealManager_RevealValues_Handler")]
		protected virtual unsafe global::Android.Animation.Animator CreateAnimator (global::IO.Evridex.Animation.ViewRevealManager.RevealValues p0)
		{
			if (id_createAnimator_Lio_evridex_animation_ViewRevealManager_RevealValues_ == IntPtr.Zero)
				id_createAnimator_Lio_evridex_animation_ViewRevealManager_RevealValues_ = JNIEnv.GetMethodID (class_ref, "createAnimator", "(Lio/evridex/animation/ViewRevealManager$RevealValues;)Landroid/animation/Animator;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Android.Animation.Animator __result;
			// For the exact type this is a normal virtual call, so a Java subclass override still
			// runs. For a managed subclass the call is non-virtual to the method in
			// ThresholdClass: a virtual call would reach the subclass's Java peer, come back
			// through n_CreateAnimator to the managed override, and recurse when that override
			// calls base.CreateAnimator. In the non-virtual branch the method ID is looked up on
			// every call rather than cached.
			if (((object) this).GetType () == ThresholdType)
				__result = global::Java.Lang.Object.GetObject<global::Android.Animation.Animator> (JNIEnv.CallObjectMethod (Handle, id_createAnimator_Lio_evridex_animation_ViewRevealManager_RevealValues_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__result = global::Java.Lang.Object.GetObject<global::Android.Animation.Animator> (JNIEnv.CallNonvirtualObjectMethod (Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createAnimator", "(Lio/evridex/animation/ViewRevealManager$RevealValues;)Landroid/animation/Animator;"), __args), JniHandleOwnership.TransferLocalRef);
			return __result;
		}

		/// <summary>
		/// Java has two getValues overloads that differ only in parameter type (Animator or View),
		/// so each has its own cached ID, keyed by its full signature.
		/// </summary>
		static IntPtr id_getValues_Landroid_animation_Animator_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.evridex.animation']/class[@name='ViewRevealManager']/method[@name='getValues' and count(parameter)=1 and parameter[1][@type='android.animation.Animator']]"
		[Register ("getValues", "(Landroid/animation/Animator;)Lio/evridex/animation/ViewRevealManager$RevealValues;", "")]
		protected unsafe global::IO.Evridex.Animation.ViewRevealManager.RevealValues GetValues (global::Android.Animation.Animator p0)
		{
			// GetValues is not virtual and has no connector, so Java never calls a managed
			// version. It always dispatches virtually inside Java.
			if (id_getValues_Landroid_animation_Animator_ == IntPtr.Zero)
				id_getValues_Landroid_animation_Animator_ = JNIEnv.GetMethodID (class_ref, "getValues", "(Landroid/animation/Animator;)Lio/evridex/animation/ViewRevealManager$RevealValues;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// If no managed peer exists yet, the returned RevealValues is wrapped through its
			// internal (IntPtr, JniHandleOwnership) constructor, and that wrapper takes over the
			// local reference.
			return global::Java.Lang.Object.GetObject<global::IO.Evridex.Animation.ViewRevealManager.RevealValues> (JNIEnv.CallObjectMethod (Handle, id_getValues_Landroid_animation_Animator_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached ID for the View overload. It must not share
		/// id_getValues_Landroid_animation_Animator_, because the two Java methods have different
		/// IDs.
		/// </summary>
		static IntPtr id_getValues_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.evridex.animation']/class[@name='ViewRevealManager']/method[@name='getValues' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getValues", "(Landroid/view/View;)Lio/evridex/animation/ViewRevealManager$RevealValues;", "")]
		protected unsafe global::IO.Evridex.Animation.ViewRevealManager.RevealValues GetValues (global::Android.Views.View p0)
		{
			if (id_getValues_Landroid_view_View_ == IntPtr.Zero)
				id_getValues_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "getValues", "(Landroid/view/View;)Lio/evridex/animation/ViewRevealManager$RevealValues;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::IO.Evridex.Animation.ViewRevealManager.RevealValues> (JNIEnv.CallObjectMethod (Handle, id_getValues_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the delegate built by GetIsClipped_Landroid_view_View_Handler, which is named in
		/// the Register attribute on IsClipped.
		/// </summary>
		static Delegate cb_isClipped_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime locates this connector by the name written in IsClipped's Register
		/// attribute, so the two must stay in step.
		/// </summary>
		static Delegate GetIsClipped_Landroid_view_View_Handler ()
		{
			if (cb_isClipped_Landroid_view_View_ == null)
				cb_isClipped_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsClipped_Landroid_view_View_);
			return cb_isClipped_Landroid_view_View_;
		}

		/// <summary>
		/// The delegate shape Func&lt;IntPtr, IntPtr, IntPtr, bool&gt; matches the Java signature
		/// (Landroid/view/View;)Z. The first two handles are always the JNI environment and the
		/// Java this, and the bool goes back to Java as a JNI boolean.
		/// </summary>
		static bool n_IsClipped_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Evridex.Animation.ViewRevealManager __this = global::Java.Lang.Object.GetObject<global::IO.Evridex.Animation.ViewRevealManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsClipped (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the virtual-dispatch path of isClipped.
		/// </summary>
		static IntPtr id_isClipped_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.evridex.animation']/class[@name='ViewRevealManager']/method[@name='isClipped' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("isClipped", "(Landroid/view/View;)Z", "GetIsClipped_Landroid_view_View_Handler")]
		public virtual unsafe bool IsClipped (global::Android.Views.View p0)
		{
			if (id_isClipped_Landroid_view_View_ == IntPtr.Zero)
				id_isClipped_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "isClipped", "(Landroid/view/View;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __result;
			// This uses the same dispatch rule as CreateAnimator. IsClipped is public and virtual,
			// so an override is reached both from C# callers and, through the connector, from
			// Java.
			if (((object) this).GetType () == ThresholdType)
				__result = JNIEnv.CallBooleanMethod (Handle, id_isClipped_Landroid_view_View_, __args);
			else
				__result = JNIEnv.CallNonvirtualBooleanMethod (Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isClipped", "(Landroid/view/View;)Z"), __args);
			return __result;
		}

		/// <summary>
		/// Holds the delegate for overrideNativeAnimator. The native shape has only the environment
		/// and this, because the Java method takes no arguments.
		/// </summary>
		static Delegate cb_overrideNativeAnimator;
#pragma warning disable 0169
		/// <summary>
		/// This connector is found by the name in OverrideNativeAnimator's Register attribute.
		/// </summary>
		static Delegate GetOverrideNativeAnimatorHandler ()
		{
			if (cb_overrideNativeAnimator == null)
				cb_overrideNativeAnimator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OverrideNativeAnimator);
			return cb_overrideNativeAnimator;
		}

		static bool n_OverrideNativeAnimator (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Evridex.Animation.ViewRevealManager __this = global::Java.Lang.Object.GetObject<global::IO.Evridex.Animation.ViewRevealManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed override's boolean is returned to Java as it is; there is no argument to
			// wrap.
			return __this.OverrideNativeAnimator ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the virtual-dispatch path of overrideNativeAnimator.
		/// </summary>
		static IntPtr id_overrideNativeAnimator;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.evridex.animation']/class[@name='ViewRevealManager']/method[@name='overrideNativeAnimator' and count(parameter)=0]"
		[Register ("overrideNativeAnimator", "()Z", "GetOverrideNativeAnimatorHandler")]
		protected virtual bool OverrideNativeAnimator ()
		{
			if (id_overrideNativeAnimator == IntPtr.Zero)
				id_overrideNativeAnimator = JNIEnv.GetMethodID (class_ref, "overrideNativeAnimator", "()Z");
			// No JValue buffer is needed because the method takes no arguments. The exact-type
			// check still chooses between a virtual and a non-virtual call.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_overrideNativeAnimator);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "overrideNativeAnimator", "()Z"));
		}

		/// <summary>
		/// Transform on the manager is not virtual in C# and has no connector. It always dispatches
		/// virtually inside Java, with no ThresholdType check.
		/// </summary>
		static IntPtr id_transform_Landroid_graphics_Canvas_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.evridex.animation']/class[@name='ViewRevealManager']/method[@name='transform' and count(parameter)=2 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.view.View']]"
		[Register ("transform", "(Landroid/graphics/Canvas;Landroid/view/View;)Z", "")]
		public unsafe bool Transform (global::Android.Graphics.Canvas p0, global::Android.Views.View p1)
		{
			if (id_transform_Landroid_graphics_Canvas_Landroid_view_View_ == IntPtr.Zero)
				id_transform_Landroid_graphics_Canvas_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "transform", "(Landroid/graphics/Canvas;Landroid/view/View;)Z");
			// Two JValues, in the order the signature lists them: Canvas first, then View.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallBooleanMethod (Handle, id_transform_Landroid_graphics_Canvas_Landroid_view_View_, __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.evridex.animation']/class[@name='ViewRevealManager.ChangeViewLayerTypeAdapter']"
		[global::Android.Runtime.Register ("io/evridex/animation/ViewRevealManager$ChangeViewLayerTypeAdapter", DoNotGenerateAcw=true)]
		public class ChangeViewLayerTypeAdapter : global::Android.Animation.AnimatorListenerAdapter {
			/// <summary>
			/// Hides the outer class handle with new, so FindClass resolves the nested Java class,
			/// whose binary name joins outer and inner with $.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/evridex/animation/ViewRevealManager$ChangeViewLayerTypeAdapter", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points threshold dispatch at the nested Java class. Without this override it would
			/// inherit AnimatorListenerAdapter's class, and non-virtual calls would skip this
			/// class's own Java methods.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ViewRevealManager.ChangeViewLayerTypeAdapter); }
			}

			/// <summary>
			/// The only constructor wraps an existing Java handle. No Java constructor is bound
			/// here, so managed code obtains instances from Java rather than creating them.
			/// </summary>
			protected ChangeViewLayerTypeAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.evridex.animation']/class[@name='ViewRevealManager.ClipRadiusProperty']"
		[global::Android.Runtime.Register ("io/evridex/animation/ViewRevealManager$ClipRadiusProperty", DoNotGenerateAcw=true)]
		public sealed class ClipRadiusProperty : global::Android.Util.Property {
			/// <summary>
			/// Has its own class handle so that method IDs below are resolved against
			/// ViewRevealManager$ClipRadiusProperty rather than the outer class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/evridex/animation/ViewRevealManager$ClipRadiusProperty", ref java_class_handle);
				}
			}

			/// <summary>
			/// The class is sealed, so ThresholdType always matches the runtime type. That is why
			/// its methods below call virtually without the threshold check.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ViewRevealManager.ClipRadiusProperty); }
			}

			/// <summary>
			/// Internal handle constructor: outside code cannot create this type, and gets the
			/// instance through the static Reveal property, which wraps the Java field value.
			/// </summary>
			internal ClipRadiusProperty (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached ID for the typed get, whose signature takes RevealValues and returns
			/// java.lang.Float.
			/// </summary>
			static IntPtr id_get_Lio_evridex_animation_ViewRevealManager_RevealValues_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.evridex.animation']/class[@name='ViewRevealManager.ClipRadiusProperty']/method[@name='get' and count(parameter)=1 and parameter[1][@type='io.evridex.animation.ViewRevealManager.RevealValues']]"
			[Register ("get", "(Lio/evridex/animation/ViewRevealManager$RevealValues;)Ljava/lang/Float;", "")]
			public unsafe global::Java.Lang.Float Get (global::IO.Evridex.Animation.ViewRevealManager.RevealValues p0)
			{
				if (id_get_Lio_evridex_animation_ViewRevealManager_RevealValues_ == IntPtr.Zero)
					id_get_Lio_evridex_animation_ViewRevealManager_RevealValues_ = JNIEnv.GetMethodID (class_ref, "get", "(Lio/evridex/animation/ViewRevealManager$RevealValues;)Ljava/lang/Float;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The result is a Java.Lang.Float wrapper, not a C# float, so callers read the
				// number through that wrapper. A null Java return gives a null managed reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallObjectMethod (Handle, id_get_Lio_evridex_animation_ViewRevealManager_RevealValues_, __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached ID for the Object-typed get. This is a different JNI method from the typed
			/// one because its signature differs.
			/// </summary>
			static IntPtr id_get_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.evridex.animation']/class[@name='ViewRevealManager.ClipRadiusProperty']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("get", "(Ljava/lang/Object;)Ljava/lang/Object;", "")]
			public override unsafe global::Java.Lang.Object Get (global::Java.Lang.Object p0)
			{
				// This overload overrides Android.Util.Property.Get, so code holding this object
				// as a plain Property reaches the Java get through the Object signature.
				if (id_get_Ljava_lang_Object_ == IntPtr.Zero)
					id_get_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/Object;)Ljava/lang/Object;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_get_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached ID for set. The value parameter is java.lang.Float, as the signature
			/// requires.
			/// </summary>
			static IntPtr id_set_Lio_evridex_animation_ViewRevealManager_RevealValues_Ljava_lang_Float_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.evridex.animation']/class[@name='ViewRevealManager.ClipRadiusProperty']/method[@name='set' and count(parameter)=2 and parameter[1][@type='io.evridex.animation.ViewRevealManager.RevealValues'] and parameter[2][@type='java.lang.Float']]"
			[Register ("set", "(Lio/evridex/animation/ViewRevealManager$RevealValues;Ljava/lang/Float;)V", "")]
			public unsafe void Set (global::IO.Evridex.Animation.ViewRevealManager.RevealValues p0, global::Java.Lang.Float p1)
			{
				if (id_set_Lio_evridex_animation_ViewRevealManager_RevealValues_Ljava_lang_Float_ == IntPtr.Zero)
					id_set_Lio_evridex_animation_ViewRevealManager_RevealValues_Ljava_lang_Float_ = JNIEnv.GetMethodID (class_ref, "set", "(Lio/evridex/animation/ViewRevealManager$RevealValues;Ljava/lang/Float;)V");
				// Both arguments are object handles, so a C# float must first be boxed, for
				// example as new Java.Lang.Float(48f), before it is passed as p1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_set_Lio_evridex_animation_ViewRevealManager_RevealValues_Ljava_lang_Float_, __args);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.evridex.animation']/class[@name='ViewRevealManager.PathTransformation']"
		[global::Android.Runtime.Register ("io/evridex/animation/ViewRevealManager$PathTransformation", DoNotGenerateAcw=true)]
		public class PathTransformation : global::Java.Lang.Object, global::IO.Evridex.Animation.ViewRevealManager.IViewTransformation {
			/// <summary>
			/// Has its own class handle so its constructor and method IDs are resolved against
			/// ViewRevealManager$PathTransformation.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/evridex/animation/ViewRevealManager$PathTransformation", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold dispatch for PathTransformation targets this nested Java class, so a
			/// managed subclass calling base reaches this class's Java methods.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ViewRevealManager.PathTransformation); }
			}

			/// <summary>
			/// Wraps an existing Java PathTransformation, for example when GetObject activates a
			/// peer for a handle Java returns.
			/// </summary>
			protected PathTransformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Separate from the outer class's id_ctor: the nested class declares its own static,
			/// so constructor IDs of the two Java classes never mix.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.evridex.animation']/class[@name='ViewRevealManager.PathTransformation']/constructor[@name='ViewRevealManager.PathTransformation' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public PathTransformation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means the Java peer already exists, so no second object is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass of PathTransformation gets its own Java peer class, so it is
				// created from its runtime type and the ()V signature.
				if (GetType () != typeof (ViewRevealManager.PathTransformation)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// This is the exact-type path: the cached constructor ID of the nested class is
				// used.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Op has two Java overloads, a getter returning Region.Op and a setter taking one.
			/// Each has its own delegate, connector and cached ID, because JNI tells them apart
			/// only by signature.
			/// </summary>
			static Delegate cb_op;
#pragma warning disable 0169
			/// <summary>
			/// This connector is named in the Register attribute of the parameterless Op, so
			/// renaming either breaks the match.
			/// </summary>
			static Delegate GetOpHandler ()
			{
				if (cb_op == null)
					cb_op = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Op);
				return cb_op;
			}

			/// <summary>
			/// Region.Op is a Java enum, so the override's result travels back as an object handle,
			/// not an int. ToLocalJniHandle creates the local reference that Java takes over.
			/// </summary>
			static IntPtr n_Op (IntPtr jnienv, IntPtr native__this)
			{
				global::IO.Evridex.Animation.ViewRevealManager.PathTransformation __this = global::Java.Lang.Object.GetObject<global::IO.Evridex.Animation.ViewRevealManager.PathTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Op ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for the getter overload, ()Landroid/graphics/Region$Op;.
			/// </summary>
			static IntPtr id_op;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.evridex.animation']/class[@name='ViewRevealManager.PathTransformation']/method[@name='op' and count(parameter)=0]"
			[Register ("op", "()Landroid/graphics/Region$Op;", "GetOpHandler")]
			public virtual global::Android.Graphics.Region.Op Op ()
			{
				if (id_op == IntPtr.Zero)
					id_op = JNIEnv.GetMethodID (class_ref, "op", "()Landroid/graphics/Region$Op;");
				// Exact type: the call is virtual. For a managed subclass it is non-virtual to
				// PathTransformation's Java op, so a base call from an override does not re-enter
				// the override.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Region.Op> (JNIEnv.CallObjectMethod (Handle, id_op), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Region.Op> (JNIEnv.CallNonvirtualObjectMethod (Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "op", "()Landroid/graphics/Region$Op;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Holds the delegate for the setter overload of op. It is typed as an Action because
			/// the Java method returns void.
			/// </summary>
			static Delegate cb_op_Landroid_graphics_Region_Op_;
#pragma warning disable 0169
			/// <summary>
			/// This connector is named in the Register attribute on Op(Region.Op).
			/// </summary>
			static Delegate GetOp_Landroid_graphics_Region_Op_Handler ()
			{
				if (cb_op_Landroid_graphics_Region_Op_ == null)
					cb_op_Landroid_graphics_Region_Op_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Op_Landroid_graphics_Region_Op_);
				return cb_op_Landroid_graphics_Region_Op_;
			}

			/// <summary>
			/// Setter entry from Java: the enum constant arrives as a handle and is wrapped before
			/// the managed Op(p0) runs, and nothing is returned to Java.
			/// </summary>
			static void n_Op_Landroid_graphics_Region_Op_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::IO.Evridex.Animation.ViewRevealManager.PathTransformation __this = global::Java.Lang.Object.GetObject<global::IO.Evridex.Animation.ViewRevealManager.PathTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Region.Op p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Region.Op> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Op (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for the setter overload, (Landroid/graphics/Region$Op;)V.
			/// </summary>
			static IntPtr id_op_Landroid_graphics_Region_Op_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.evridex.animation']/class[@name='ViewRevealManager.PathTransformation']/method[@name='op' and count(parameter)=1 and parameter[1][@type='android.graphics.Region.Op']]"
			[Register ("op", "(Landroid/graphics/Region$Op;)V", "GetOp_Landroid_graphics_Region_Op_Handler")]
			public virtual unsafe void Op (global::Android.Graphics.Region.Op p0)
			{
				if (id_op_Landroid_graphics_Region_Op_ == IntPtr.Zero)
					id_op_Landroid_graphics_Region_Op_ = JNIEnv.GetMethodID (class_ref, "op", "(Landroid/graphics/Region$Op;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The setter follows the same exact-type dispatch rule as the getter, with the
				// enum constant passed by handle.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_op_Landroid_graphics_Region_Op_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "op", "(Landroid/graphics/Region$Op;)V"), __args);
			}

			/// <summary>
			/// Holds the delegate for PathTransformation's transform, which managed subclasses
			/// override.
			/// </summary>
			static Delegate cb_transform_Landroid_graphics_Canvas_Landroid_view_View_Lio_evridex_animation_ViewRevealManager_RevealValues_;
#pragma warning disable 0169
			/// <summary>
			/// This connector is found through the Register attribute on
			/// PathTransformation.Transform.
			/// </summary>
			static Delegate GetTransform_Landroid_graphics_Canvas_Landroid_view_View_Lio_evridex_animation_ViewRevealManager_RevealValues_Handler ()
			{
				if (cb_transform_Landroid_graphics_Canvas_Landroid_view_View_Lio_evridex_animation_ViewRevealManager_RevealValues_ == null)
					cb_transform_Landroid_graphics_Canvas_Landroid_view_View_Lio_evridex_animation_ViewRevealManager_RevealValues_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Transform_Landroid_graphics_Canvas_Landroid_view_View_Lio_evridex_animation_ViewRevealManager_RevealValues_);
				return cb_transform_Landroid_graphics_Canvas_Landroid_view_View_Lio_evridex_animation_ViewRevealManager_RevealValues_;
			}

			/// <summary>
			/// Five raw handles arrive here: the JNI environment, this, then Canvas, View and
			/// RevealValues in signature order. All three arguments are wrapped with DoNotTransfer
			/// because Java keeps ownership of those local references.
			/// </summary>
			static bool n_Transform_Landroid_graphics_Canvas_Landroid_view_View_Lio_evridex_animation_ViewRevealManager_RevealValues_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::IO.Evridex.Animation.ViewRevealManager.PathTransformation __this = global::Java.Lang.Object.GetObject<global::IO.Evridex.Animation.ViewRevealManager.PathTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::IO.Evridex.Animation.ViewRevealManager.RevealValues p2 = global::Java.Lang.Object.GetObject<global::IO.Evridex.Animation.ViewRevealManager.RevealValues> (native_p2, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Transform (p0, p1, p2);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for transform on PathTransformation. It is resolved against the nested
			/// class, not the interface.
			/// </summary>
			static IntPtr id_transform_Landroid_graphics_Canvas_Landroid_view_View_Lio_evridex_animation_ViewRevealManager_RevealValues_;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.evridex.animation']/class[@name='ViewRevealManager.PathTransformation']/method[@name='transform' and count(parameter)=3 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.view.View'] and parameter[3][@type='io.evridex.animation.ViewRevealManager.RevealValues']]"
			[Register ("transform", "(Landroid/graphics/Canvas;Landroid/view/View;Lio/evridex/animation/ViewRevealManager$RevealValues;)Z", "GetTransform_Landroid_graphics_Canvas_Landroid_view_View_Lio_evridex_animation_ViewRevealManager_RevealValues_Handler")]
			public virtual unsafe bool Transform (global::Android.Graphics.Canvas p0, global::Android.Views.View p1, global::IO.Evridex.Animation.ViewRevealManager.RevealValues p2)
			{
				if (id_transform_Landroid_graphics_Canvas_Landroid_view_View_Lio_evridex_animation_ViewRevealManager_RevealValues_ == IntPtr.Zero)
					id_transform_Landroid_graphics_Canvas_Landroid_view_View_Lio_evridex_animation_ViewRevealManager_RevealValues_ = JNIEnv.GetMethodID (class_ref, "transform", "(Landroid/graphics/Canvas;Landroid/view/View;Lio/evridex/animation/ViewRevealManager$RevealValues;)Z");
				// Three JValues, in the signature's order: Canvas, View, RevealValues.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				bool __result;
				// Exact type: the call is virtual. For a managed subclass it is non-virtual to
				// PathTransformation's Java transform, which avoids recursion when an override
				// calls base.Transform.
				if (((object) this).GetType () == ThresholdType)
					__result = JNIEnv.CallBooleanMethod (Handle, id_transform_Landroid_graphics_Canvas_Landroid_view_View_Lio_evridex_animation_ViewRevealManager_RevealValues_, __args);
				else
					__result = JNIEnv.CallNonvirtualBooleanMethod (Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "transform", "(Landroid/graphics/Canvas;Landroid/view/View;Lio/evridex/animation/ViewRevealManager$RevealValues;)Z"), __args);
				return __result;
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.evridex.animation']/class[@name='ViewRevealManager.RevealValues']"
		[global::Android.Runtime.Register ("io/evridex/animation/ViewRevealManager$RevealValues", DoNotGenerateAcw=true)]
		public sealed class RevealValues : global::Java.Lang.Object {
			/// <summary>
			/// Class handle for ViewRevealManager$RevealValues, used by the constructor and by
			/// every method ID lookup in this type.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/evridex/animation/ViewRevealManager$RevealValues", ref java_class_handle);
				}
			}

			/// <summary>
			/// The class is sealed, so the methods below call virtually without a threshold check.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ViewRevealManager.RevealValues); }
			}

			/// <summary>
			/// Internal: this lets GetObject wrap a RevealValues returned by Java, as GetValues
			/// does, while outside code must use the public constructor.
			/// </summary>
			internal RevealValues (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached ID for the five-argument Java constructor (Landroid/view/View;IIFF)V.
			/// </summary>
			static IntPtr id_ctor_Landroid_view_View_IIFF;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.evridex.animation']/class[@name='ViewRevealManager.RevealValues']/constructor[@name='ViewRevealManager.RevealValues' and count(parameter)=5 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
			[Register (".ctor", "(Landroid/view/View;IIFF)V", "")]
			public unsafe RevealValues (global::Android.Views.View p0, int p1, int p2, float p3, float p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means a Java peer already exists, so no new Java object is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				// Five JValues in the signature's order (View, int, int, float, float). JValue has
				// int and float overloads, so p1 to p4 reach Java as primitives. Swapping p1 with
				// p2, or p3 with p4, still compiles but changes which Java parameter receives each
				// value.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				if (GetType () != typeof (ViewRevealManager.RevealValues)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/view/View;IIFF)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/view/View;IIFF)V", __args);
					return;
				}

				// The constructor ID is looked up on the first construction and reused afterwards.
				if (id_ctor_Landroid_view_View_IIFF == IntPtr.Zero)
					id_ctor_Landroid_view_View_IIFF = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/view/View;IIFF)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_view_View_IIFF, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_View_IIFF, __args);
			}

			/// <summary>
			/// IsClipping calls isClipping in Java on every access; no value is kept on the managed
			/// side.
			/// </summary>
			static IntPtr id_isClipping;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.evridex.animation']/class[@name='ViewRevealManager.RevealValues']/method[@name='isClipping' and count(parameter)=0]"
			public bool IsClipping {
				[Register ("isClipping", "()Z", "GetIsClippingHandler")]
				get {
					if (id_isClipping == IntPtr.Zero)
						id_isClipping = JNIEnv.GetMethodID (class_ref, "isClipping", "()Z");
					return JNIEnv.CallBooleanMethod (Handle, id_isClipping);
				}
			}

			/// <summary>
			/// Cached ID for clip. The bool argument is passed through JValue as a JNI boolean.
			/// </summary>
			static IntPtr id_clip_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.evridex.animation']/class[@name='ViewRevealManager.RevealValues']/method[@name='clip' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("clip", "(Z)V", "")]
			public unsafe void Clip (bool p0)
			{
				if (id_clip_Z == IntPtr.Zero)
					id_clip_Z = JNIEnv.GetMethodID (class_ref, "clip", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_clip_Z, __args);
			}

			/// <summary>
			/// radius() and radius(float) share a Java name but have different signatures, so ()F
			/// and (F)V each get their own cached ID. This read returns a C# float directly, unlike
			/// ClipRadiusProperty.Get, which returns a boxed Java.Lang.Float.
			/// </summary>
			static IntPtr id_radius;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.evridex.animation']/class[@name='ViewRevealManager.RevealValues']/method[@name='radius' and count(parameter)=0]"
			[Register ("radius", "()F", "")]
			public float Radius ()
			{
				if (id_radius == IntPtr.Zero)
					id_radius = JNIEnv.GetMethodID (class_ref, "radius", "()F");
				return JNIEnv.CallFloatMethod (Handle, id_radius);
			}

			/// <summary>
			/// Cached ID for the radius(float) overload.
			/// </summary>
			static IntPtr id_radius_F;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.evridex.animation']/class[@name='ViewRevealManager.RevealValues']/method[@name='radius' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("radius", "(F)V", "")]
			public unsafe void Radius (float p0)
			{
				if (id_radius_F == IntPtr.Zero)
					id_radius_F = JNIEnv.GetMethodID (class_ref, "radius", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_radius_F, __args);
			}

			/// <summary>
			/// Cached ID for target. The returned View goes through GetObject, which may hand back
			/// an existing managed peer for that Java view.
			/// </summary>
			static IntPtr id_target;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.evridex.animation']/class[@name='ViewRevealManager.RevealValues']/method[@name='target' and count(parameter)=0]"
			[Register ("target", "()Landroid/view/View;", "")]
			public global::Android.Views.View Target ()
			{
				if (id_target == IntPtr.Zero)
					id_target = JNIEnv.GetMethodID (class_ref, "target", "()Landroid/view/View;");
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_target), JniHandleOwnership.TransferLocalRef);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='io.evridex.animation']/interface[@name='ViewRevealManager.ViewTransformation']"
		[Register ("io/evridex/animation/ViewRevealManager$ViewTransformation", "", "IO.Evridex.Animation.ViewRevealManager/IViewTransformationInvoker")]
		public interface IViewTransformation : IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.evridex.animation']/interface[@name='ViewRevealManager.ViewTransformation']/method[@name='transform' and count(parameter)=3 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.view.View'] and parameter[3][@type='io.evridex.animation.ViewRevealManager.RevealValues']]"
			[Register ("transform", "(Landroid/graphics/Canvas;Landroid/view/View;Lio/evridex/animation/ViewRevealManager$RevealValues;)Z", "GetTransform_Landroid_graphics_Canvas_Landroid_view_View_Lio_evridex_animation_ViewRevealManager_RevealValues_Handler:IO.Evridex.Animation.ViewRevealManager/IViewTransformationInvoker, CircularReveal")]
			bool Transform (global::Android.Graphics.Canvas p0, global::Android.Views.View p1, global::IO.Evridex.Animation.ViewRevealManager.RevealValues p2);

		}

		/// <summary>
		/// Invoker used when Java hands over a ViewTransformation object that has no managed class
		/// of its own. The Register attribute on IViewTransformation names this type, so GetObject
		/// builds one of these around the handle.
		/// </summary>
		[global::Android.Runtime.Register ("io/evridex/animation/ViewRevealManager$ViewTransformation", DoNotGenerateAcw=true)]
		internal class IViewTransformationInvoker : global::Java.Lang.Object, IViewTransformation {

			/// <summary>
			/// Per-instance global reference to the wrapped object's actual Java class, not to the
			/// interface. Method IDs are resolved against it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Static handle to the interface class, used only by Validate to check incoming
			/// handles. It is resolved once, when the type is first initialized.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("io/evridex/animation/ViewRevealManager$ViewTransformation");

			/// <summary>
			/// ThresholdClass is the object's own class rather than the interface, since the
			/// interface has no implementation to call non-virtually.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IViewTransformationInvoker); }
			}

			/// <summary>
			/// new hides Java.Lang.Object.GetObject so that callers get the interface type
			/// directly.
			/// </summary>
			public static new IViewTransformation GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IO.Evridex.Animation.ViewRevealManager.IViewTransformation> (handle, transfer);
			}

			/// <summary>
			/// Validate runs inside the base constructor's argument expression, before the base
			/// constructor. An object that does not implement ViewTransformation is therefore
			/// rejected with InvalidCastException before any wrapper takes ownership of the handle.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.evridex.animation.ViewRevealManager.ViewTransformation"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference before base disposal, then zeroes it, so a second
			/// Dispose does not delete it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IViewTransformationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that becomes invalid once the current
				// native frame ends. A global reference is kept for the lifetime of the invoker,
				// and the local one is deleted at once.
				IntPtr __class_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (__class_ref);
				JNIEnv.DeleteLocalRef (__class_ref);
			}

			/// <summary>
			/// Holds the delegate for the connector named in IViewTransformation's Register
			/// attribute.
			/// </summary>
			static Delegate cb_transform_Landroid_graphics_Canvas_Landroid_view_View_Lio_evridex_animation_ViewRevealManager_RevealValues_;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on the interface's Transform names this connector together
			/// with the assembly CircularReveal. A managed class implementing IViewTransformation
			/// is reached from Java through it.
			/// </summary>
			static Delegate GetTransform_Landroid_graphics_Canvas_Landroid_view_View_Lio_evridex_animation_ViewRevealManager_RevealValues_Handler ()
			{
				if (cb_transform_Landroid_graphics_Canvas_Landroid_view_View_Lio_evridex_animation_ViewRevealManager_RevealValues_ == null)
					cb_transform_Landroid_graphics_Canvas_Landroid_view_View_Lio_evridex_animation_ViewRevealManager_RevealValues_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Transform_Landroid_graphics_Canvas_Landroid_view_View_Lio_evridex_animation_ViewRevealManager_RevealValues_);
				return cb_transform_Landroid_graphics_Canvas_Landroid_view_View_Lio_evridex_animation_ViewRevealManager_RevealValues_;
			}

			/// <summary>
			/// The wrapped this is typed as the interface, so the call goes to whichever managed
			/// class implements Transform. The arguments are wrapped with DoNotTransfer because
			/// Java owns those local references.
			/// </summary>
			static bool n_Transform_Landroid_graphics_Canvas_Landroid_view_View_Lio_evridex_animation_ViewRevealManager_RevealValues_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::IO.Evridex.Animation.ViewRevealManager.IViewTransformation __this = global::Java.Lang.Object.GetObject<IO.Evridex.Animation.ViewRevealManager.IViewTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::IO.Evridex.Animation.ViewRevealManager.RevealValues p2 = global::Java.Lang.Object.GetObject<global::IO.Evridex.Animation.ViewRevealManager.RevealValues> (native_p2, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Transform (p0, p1, p2);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field rather than a static: the ID is resolved against this object's own
			/// class in class_ref, and different invokers may wrap objects of different Java
			/// classes.
			/// </summary>
			IntPtr id_transform_Landroid_graphics_Canvas_Landroid_view_View_Lio_evridex_animation_ViewRevealManager_RevealValues_;
			public unsafe bool Transform (global::Android.Graphics.Canvas p0, global::Android.Views.View p1, global::IO.Evridex.Animation.ViewRevealManager.RevealValues p2)
			{
				if (id_transform_Landroid_graphics_Canvas_Landroid_view_View_Lio_evridex_animation_ViewRevealManager_RevealValues_ == IntPtr.Zero)
					id_transform_Landroid_graphics_Canvas_Landroid_view_View_Lio_evridex_animation_ViewRevealManager_RevealValues_ = JNIEnv.GetMethodID (class_ref, "transform", "(Landroid/graphics/Canvas;Landroid/view/View;Lio/evridex/animation/ViewRevealManager$RevealValues;)Z");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// There is no threshold check here: the invoker only forwards to the Java object's
				// own transform through a virtual call.
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_transform_Landroid_graphics_Canvas_Landroid_view_View_Lio_evridex_animation_ViewRevealManager_RevealValues_, __args);
				return __ret;
			}

		}
	}
}
