// Stand-in for the Java side of the Android host classes: java.lang.Object and Float, Context, View, Canvas,
// Rect, Region.Op, Animator and its listeners, Property, with only the members that the binding and the
// library's Java side call. No clock and no drawing: an animator moves when it is started and ended, and a
// canvas keeps the clip that it was given.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
	static partial class JavaVM {

		const string Listener = "(Landroid/animation/Animator;)V";
		const string PropertySet = "set(Ljava/lang/Object;Ljava/lang/Object;)V";

		static void DefineHost ()
		{
			Define ("java/lang/Object", null, null,
				("<init>()V", (o, a) => null));
			Define ("java/lang/Float", "java/lang/Object", null,
				("<init>(F)V", (o, a) => o ["value"] = a [0]),
				("floatValue()F", (o, a) => o ["value"]));
			Define ("android/content/Context", "java/lang/Object", null);
			Define ("android/app/Application", "android/content/Context", null);
			Define ("android/view/View", "java/lang/Object", null,
				("<init>(Landroid/content/Context;)V", (o, a) => o ["layerType"] = 0),
				("getLayerType()I", (o, a) => o ["layerType"]));
			Define ("android/graphics/Rect", "java/lang/Object", null);
			Define ("android/graphics/Canvas", "java/lang/Object", null,
				("<init>()V", (o, a) => o ["clip"] = Rect (0, 0, 0, 0)),
				("getClipBounds()Landroid/graphics/Rect;", (o, a) => o ["clip"]));
			var op = Define ("android/graphics/Region$Op", "java/lang/Object", null);
			op ["INTERSECT"] = new JavaObject (op);
			op ["DIFFERENCE"] = new JavaObject (op);
			Define ("android/util/Property", "java/lang/Object", null,
				("get(Ljava/lang/Object;)Ljava/lang/Object;", null),
				(PropertySet, null));
			Define ("android/animation/AnimatorListenerAdapter", "java/lang/Object", null,
				("onAnimationStart" + Listener, (o, a) => null),
				("onAnimationEnd" + Listener, (o, a) => null));
			// Android's Animator is abstract and its start() and end() do nothing. Here they set
			// the property to the start or end value at once and notify every listener.
			Define ("android/animation/Animator", "java/lang/Object", null,
				("start()V", (o, a) => {
					Notify (o, "onAnimationStart");
					return Call (o ["property"], PropertySet, o ["target"], New ("java/lang/Float", "(F)V", o ["start"]));
				}),
				("end()V", (o, a) => {
					Call (o ["property"], PropertySet, o ["target"], New ("java/lang/Float", "(F)V", o ["end"]));
					return Notify (o, "onAnimationEnd");
				}));
		}

		// A rectangle that holds the given bounds, rounded out.
		static JavaObject Rect (float left, float top, float right, float bottom)
		{
			var rect = new JavaObject (FindClass ("android/graphics/Rect"));
			rect ["left"] = (int) MathF.Floor (left);
			rect ["top"] = (int) MathF.Floor (top);
			rect ["right"] = (int) MathF.Ceiling (right);
			rect ["bottom"] = (int) MathF.Ceiling (bottom);
			return rect;
		}

		// An animator of a float property of a target, from a start to an end value.
		static JavaObject Animator (JavaObject target, JavaObject property, object start, object end)
		{
			var animator = new JavaObject (FindClass ("android/animation/Animator"));
			animator ["target"] = target;
			animator ["property"] = property;
			animator ["start"] = start;
			animator ["end"] = end;
			animator ["listeners"] = new List<JavaObject> ();
			return animator;
		}

		static object Notify (JavaObject animator, string method)
		{
			foreach (var listener in (List<JavaObject>) animator ["listeners"])
				Call (listener, method + Listener, animator);
			return null;
		}
	}
}
