// Stand-in for the Java half of io.evridex.animation (the .aar that the binding wraps, not in this
// repository), written from the binding's calls and names.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
	static partial class JavaVM {

		const string Manager = "io/evridex/animation/ViewRevealManager";
		const string Values = Manager + "$RevealValues";
		const string Transformation = Manager + "$ViewTransformation";
		const string Path = Manager + "$PathTransformation";
		const string Adapter = Manager + "$ChangeViewLayerTypeAdapter";
		const string Radius = Manager + "$ClipRadiusProperty";
		const string Transform = "transform(Landroid/graphics/Canvas;Landroid/view/View;L" + Values + ";)Z";
		const string Op = "op()Landroid/graphics/Region$Op;";

		static void DefineLibrary ()
		{
			Define (Values, "java/lang/Object", null,
				("<init>(Landroid/view/View;IIFF)V", (o, a) => {
					o ["target"] = a [0];
					o ["centerX"] = a [1];
					o ["centerY"] = a [2];
					o ["startRadius"] = a [3];
					o ["endRadius"] = a [4];
					o ["radius"] = a [3];
					return o ["clipping"] = false;
				}),
				("radius()F", (o, a) => o ["radius"]),
				("radius(F)V", (o, a) => o ["radius"] = a [0]),
				("clip(Z)V", (o, a) => o ["clipping"] = a [0]),
				("isClipping()Z", (o, a) => o ["clipping"]),
				("target()Landroid/view/View;", (o, a) => o ["target"]));

			Func<JavaObject, object [], object> get = (o, a) => New ("java/lang/Float", "(F)V", ((JavaObject) a [0]) ["radius"]);
			Func<JavaObject, object [], object> set = (o, a) => ((JavaObject) a [0]) ["radius"] = ((JavaObject) a [1]) ["value"];
			Define (Radius, "android/util/Property", null,
				("get(L" + Values + ";)Ljava/lang/Float;", get),
				("get(Ljava/lang/Object;)Ljava/lang/Object;", get),
				("set(L" + Values + ";Ljava/lang/Float;)V", set),
				(PropertySet, set));

			Define (Transformation, null, null,
				(Transform, null));
			// Clips the canvas to the circle of the values, with the op that op() gives.
			Define (Path, "java/lang/Object", new [] { Transformation },
				("<init>()V", (o, a) => o ["op"] = FindClass ("android/graphics/Region$Op") ["INTERSECT"]),
				(Op, (o, a) => o ["op"]),
				("op(Landroid/graphics/Region$Op;)V", (o, a) => o ["op"] = a [0]),
				(Transform, (o, a) => {
					var canvas = (JavaObject) a [0];
					var values = (JavaObject) a [2];
					float r = (float) values ["radius"], x = (int) values ["centerX"], y = (int) values ["centerY"];
					canvas ["op"] = Call (o, Op);
					canvas ["clip"] = Rect (x - r, y - r, x + r, y + r);
					return true;
				}));

			Define (Adapter, "android/animation/AnimatorListenerAdapter", null,
				("<init>(L" + Manager + ";)V", (o, a) => o ["manager"] = a [0]),
				("onAnimationStart" + Listener, (o, a) => Reveal (o, (JavaObject) a [0], true)),
				("onAnimationEnd" + Listener, (o, a) => Reveal (o, (JavaObject) a [0], false)));

			Define (Manager, "java/lang/Object", null,
				("<init>()V", (o, a) => Init (o, New (Path, "()V"))),
				("<init>(L" + Transformation + ";)V", (o, a) => Init (o, a [0])),
				("getAnimatorCallback()Landroid/animation/AnimatorListenerAdapter;", (o, a) => o ["callback"]),
				("createAnimator(L" + Values + ";)Landroid/animation/Animator;", (o, a) => {
					var values = (JavaObject) a [0];
					var animator = Animator (values, (JavaObject) FindClass (Manager) ["REVEAL"], values ["startRadius"], values ["endRadius"]);
					((List<JavaObject>) animator ["listeners"]).Add ((JavaObject) o ["callback"]);
					return animator;
				}),
				("getValues(Landroid/animation/Animator;)L" + Values + ";", (o, a) => ((JavaObject) a [0]) ["target"]),
				("getValues(Landroid/view/View;)L" + Values + ";", (o, a) => Targets (o).GetValueOrDefault ((JavaObject) a [0])),
				("isClipped(Landroid/view/View;)Z", (o, a) => Targets (o).TryGetValue ((JavaObject) a [0], out var values) && (bool) values ["clipping"]),
				("transform(Landroid/graphics/Canvas;Landroid/view/View;)Z", (o, a) =>
					(bool) Call (o, "isClipped(Landroid/view/View;)Z", a [1])
					&& (bool) Call (o ["transformation"], Transform, a [0], a [1], Targets (o).GetValueOrDefault ((JavaObject) a [1]))),
				("overrideNativeAnimator()Z", (o, a) => false));
			FindClass (Manager) ["REVEAL"] = New (Radius, "()V");

			Define ("io/evridex/animation/RevealViewGroup", null, null,
				("getViewRevealManager()L" + Manager + ";", null),
				("setViewRevealManager(L" + Manager + ";)V", null));
		}

		static object Init (JavaObject manager, object transformation)
		{
			manager ["transformation"] = transformation;
			manager ["targets"] = new Dictionary<JavaObject, JavaObject> ();
			return manager ["callback"] = New (Adapter, "(L" + Manager + ";)V", manager);
		}

		// The reveals that run, by view.
		static Dictionary<JavaObject, JavaObject> Targets (JavaObject manager)
		{
			return (Dictionary<JavaObject, JavaObject>) manager ["targets"];
		}

		// At an animator's start its values clip, the manager follows them and the view takes a hardware
		// layer; at its end all three are undone.
		static object Reveal (JavaObject adapter, JavaObject animator, bool start)
		{
			var manager = (JavaObject) adapter ["manager"];
			var values = (JavaObject) Call (manager, "getValues(Landroid/animation/Animator;)L" + Values + ";", animator);
			var view = (JavaObject) values ["target"];
			values ["clipping"] = start;
			if (start) {
				Targets (manager) [view] = values;
				values ["layerType"] = view ["layerType"];
				view ["layerType"] = 2;
			} else {
				Targets (manager).Remove (view);
				view ["layerType"] = values ["layerType"];
			}
			return null;
		}
	}
}
