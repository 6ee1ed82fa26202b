// Stand-in for Mono.Android's JNIEnv: the JNI calls that a binding makes, served by the stand-in's Java VM.
// Global and local references are the handles themselves.
using System;

namespace Android.Runtime
{
	public static class JNIEnv {

		// A pointer argument holds as many values as the method's signature has parameters.
		static unsafe JValue [] Args (string key, JValue* args)
		{
			return new ReadOnlySpan<JValue> (args, JavaVM.Parameters (key).Length).ToArray ();
		}

		static unsafe JValue [] Args (IntPtr jmethod, JValue* args)
		{
			return Args (JavaVM.Key (jmethod), args);
		}

		public static IntPtr FindClass (string classname)
		{
			return JavaVM.FindClass (classname).Handle;
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			return JavaVM.Get (jobject).Class.Handle;
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			return JavaVM.Get (jobject).Class.Name.Replace ('/', '.');
		}

		public static bool IsInstanceOf (IntPtr jobject, IntPtr jclass)
		{
			return JavaVM.Get (jobject).Class.Reaches (c => c.Handle == jclass);
		}

		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			return jobject;
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : value.Handle;
		}

		/// <summary>
		/// A method that no class in the hierarchy has throws InvalidOperationException here, where
		/// Mono.Android throws Java.Lang.NoSuchMethodError.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return JavaVM.MethodId (kls, name + signature);
		}

		/// <summary>
		/// The class and signature are ignored and any name gets an id here, where JNI throws
		/// NoSuchFieldError for a field the class lacks.
		/// </summary>
		public static IntPtr GetFieldID (IntPtr jclass, string name, string sig)
		{
			return JavaVM.Id (name);
		}

		public static int GetIntField (IntPtr jobject, IntPtr jfieldID)
		{
			return (int) JavaVM.Get (jobject) [JavaVM.Key (jfieldID)];
		}

		/// <summary>
		/// As with GetFieldID, the class and signature are ignored and the lookup cannot fail.
		/// </summary>
		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig)
		{
			return JavaVM.Id (name);
		}

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID)
		{
			return (IntPtr) JavaVM.ToJni (JavaVM.Get (jclass) [JavaVM.Key (jfieldID)]);
		}

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] constructorParameters)
		{
			return new JavaObject (JavaVM.ClassOf (type)).Handle;
		}

		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			return StartCreateInstance (type, jniCtorSignature);
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters)
		{
			return new JavaObject ((JavaClass) JavaVM.Get (jclass)).Handle;
		}

		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			return StartCreateInstance (jclass, constructorId);
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters)
		{
			FinishCreateInstance (instance, GetObjectClass (instance), JavaVM.Id ("<init>" + jniCtorSignature), constructorParameters);
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
			FinishCreateInstance (instance, jniCtorSignature, Args ("<init>" + jniCtorSignature, constructorParameters));
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters)
		{
			JavaVM.Invoke (instance, jclass, constructorId, constructorParameters);
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			FinishCreateInstance (instance, jclass, constructorId, Args (constructorId, constructorParameters));
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			return (IntPtr) JavaVM.Invoke (jobject, IntPtr.Zero, jmethod, parms);
		}

		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return CallObjectMethod (jobject, jmethod, Args (jmethod, parms));
		}

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			return (bool) JavaVM.Invoke (jobject, IntPtr.Zero, jmethod, parms);
		}

		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return CallBooleanMethod (jobject, jmethod, Args (jmethod, parms));
		}

		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			return (float) JavaVM.Invoke (jobject, IntPtr.Zero, jmethod, parms);
		}

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			return (int) JavaVM.Invoke (jobject, IntPtr.Zero, jmethod, parms);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			JavaVM.Invoke (jobject, IntPtr.Zero, jmethod, parms);
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			CallVoidMethod (jobject, jmethod, Args (jmethod, parms));
		}

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			return (IntPtr) JavaVM.Invoke (jobject, jclass, jmethod, parms);
		}

		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return CallNonvirtualObjectMethod (jobject, jclass, jmethod, Args (jmethod, parms));
		}

		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			return (bool) JavaVM.Invoke (jobject, jclass, jmethod, parms);
		}

		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return CallNonvirtualBooleanMethod (jobject, jclass, jmethod, Args (jmethod, parms));
		}

		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			JavaVM.Invoke (jobject, jclass, jmethod, Args (jmethod, parms));
		}
	}
}
