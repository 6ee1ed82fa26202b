// Stand-in for Mono.Android's Java.Lang.Object and Java.Lang.Float: C# peers of Java objects.
using System;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject, IDisposable {

		IntPtr handle;

		// Makes the Java part of a C# subclass.
		public Object ()
		{
			Create ("()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return JNIEnv.FindClass ("java/lang/Object"); }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Object); }
		}

		// Registers this as the C# peer of the handle, unless it has one.
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			if (value != IntPtr.Zero && JavaVM.Get (value).Peer == null)
				JavaVM.Get (value).Peer = this;
		}

		private protected void Create (string signature, params JValue [] args)
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, signature, args);
		}

		private protected IntPtr Method (string name, string signature)
		{
			return JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), name, signature);
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle != IntPtr.Zero && JavaVM.Get (handle).Peer == this)
				JavaVM.Get (handle).Peer = null;
			handle = IntPtr.Zero;
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		// The peer of the handle when it is a T, else a new wrapper: of the most derived bound type of
		// the object's Java class that is a T, or of the invoker of an interface T.
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			var o = JavaVM.Get (handle);
			if (o.Peer is T peer)
				return peer;
			var type = JavaVM.BoundType (o.Class, typeof (T)) ?? typeof (T).Assembly.GetType (typeof (T).GetCustomAttribute<RegisterAttribute> ().Connector.Replace ('/', '+'));
			return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions, null, new object [] { handle, transfer }, null);
		}
	}

	[Register ("java/lang/Float", DoNotGenerateAcw=true)]
	public sealed class Float : Object {

		Float (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Float (float value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			Create ("(F)V", new JValue (value));
		}

		public float FloatValue ()
		{
			return JNIEnv.CallFloatMethod (Handle, Method ("floatValue", "()F"));
		}
	}
}
