// Stand-in for the Java half of io.evridex.animation (the .aar that the binding wraps, not in this
// repository), written from the binding's calls and names.
using System;

namespace Android.Runtime
{
	static partial class JavaVM {

		const string Manager = "io/evridex/animation/ViewRevealManager";
		const string Values = Manager + "$RevealValues";
		const string Transformation = Manager + "$ViewTransformation";
		const string Radius = Manager + "$ClipRadiusProperty";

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
			Define (Radius, "android/util/Property", null,
				("get(L" + Values + ";)Ljava/lang/Float;", get),
				("get(Ljava/lang/Object;)Ljava/lang/Object;", get),
				("set(L" + Values + ";Ljava/lang/Float;)V", (o, a) => ((JavaObject) a [0]) ["radius"] = ((JavaObject) a [1]) ["value"]));

			Define (Transformation, null, null,
				("transform(Landroid/graphics/Canvas;Landroid/view/View;L" + Values + ";)Z", null));
			Define (Manager + "$PathTransformation", "java/lang/Object", new [] { Transformation },
				("<init>()V", (o, a) => null));

			Define (Manager, "java/lang/Object", null,
				("<init>()V", (o, a) => o ["transformation"] = New (Manager + "$PathTransformation", "()V")),
				("<init>(L" + Transformation + ";)V", (o, a) => o ["transformation"] = a [0]));
			FindClass (Manager) ["REVEAL"] = New (Radius, "()V");
		}
	}
}
