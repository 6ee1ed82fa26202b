// Stand-in for the Android host types of Mono.Android that the binding uses, bound as Mono.Android binds
// them, with only the members called. Their Java side is in Java/HostClasses.cs.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public abstract class Context : global::Java.Lang.Object {
	}
}

namespace Android.App
{
	[Register ("android/app/Application", DoNotGenerateAcw=true)]
	public class Application : global::Android.Content.Context {

		/// <summary>
		/// Private here, where Mono.Android's Application has a public constructor for an app's own
		/// subclass; Context is the one instance made on first use.
		/// </summary>
		Application ()
		{
		}

		public static global::Android.Content.Context Context { get; } = new Application ();
	}
}

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw=true)]
	public class View : global::Java.Lang.Object {

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public View (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			Create ("(Landroid/content/Context;)V", new JValue (context));
		}

		public global::Android.Views.LayerType LayerType {
			get { return (global::Android.Views.LayerType) JNIEnv.CallIntMethod (Handle, Method ("getLayerType", "()I")); }
		}
	}

	public enum LayerType {
		None = 0,
		Software = 1,
		Hardware = 2,
	}
}

namespace Android.Graphics
{
	[Register ("android/graphics/Canvas", DoNotGenerateAcw=true)]
	public class Canvas : global::Java.Lang.Object {

		protected Canvas (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Canvas ()
		{
		}

		public global::Android.Graphics.Rect ClipBounds {
			get { return GetObject<global::Android.Graphics.Rect> (JNIEnv.CallObjectMethod (Handle, Method ("getClipBounds", "()Landroid/graphics/Rect;")), JniHandleOwnership.TransferLocalRef); }
		}
	}

	[Register ("android/graphics/Rect", DoNotGenerateAcw=true)]
	public sealed class Rect : global::Java.Lang.Object {

		Rect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Read only here, where Mono.Android binds these Rect fields as properties that also have
		/// setters.
		/// </summary>
		public int Left { get { return Field ("left"); } }
		public int Top { get { return Field ("top"); } }
		public int Right { get { return Field ("right"); } }
		public int Bottom { get { return Field ("bottom"); } }

		int Field (string name)
		{
			return JNIEnv.GetIntField (Handle, JNIEnv.GetFieldID (JNIEnv.GetObjectClass (Handle), name, "I"));
		}
	}

	[Register ("android/graphics/Region", DoNotGenerateAcw=true)]
	public class Region : global::Java.Lang.Object {

		protected Region (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("android/graphics/Region$Op", DoNotGenerateAcw=true)]
		public sealed class Op : global::Java.Lang.Object {

			Op (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			public static global::Android.Graphics.Region.Op Intersect { get { return Value ("INTERSECT"); } }
			public static global::Android.Graphics.Region.Op Difference { get { return Value ("DIFFERENCE"); } }

			static global::Android.Graphics.Region.Op Value (string name)
			{
				var op = JNIEnv.FindClass ("android/graphics/Region$Op");
				return GetObject<global::Android.Graphics.Region.Op> (JNIEnv.GetStaticObjectField (op, JNIEnv.GetStaticFieldID (op, name, "Landroid/graphics/Region$Op;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

namespace Android.Animation
{
	/// <summary>
	/// Not abstract here, and Start and End are not virtual, where Mono.Android's Animator is
	/// abstract and both methods are virtual.
	/// </summary>
	[Register ("android/animation/Animator", DoNotGenerateAcw=true)]
	public class Animator : global::Java.Lang.Object {

		protected Animator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public void Start ()
		{
			JNIEnv.CallVoidMethod (Handle, Method ("start", "()V"));
		}

		public void End ()
		{
			JNIEnv.CallVoidMethod (Handle, Method ("end", "()V"));
		}
	}

	[Register ("android/animation/AnimatorListenerAdapter", DoNotGenerateAcw=true)]
	public abstract class AnimatorListenerAdapter : global::Java.Lang.Object {

		protected AnimatorListenerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Android.Util
{
	[Register ("android/util/Property", DoNotGenerateAcw=true)]
	public abstract class Property : global::Java.Lang.Object {

		protected Property (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public abstract global::Java.Lang.Object Get (global::Java.Lang.Object @object);
	}
}
