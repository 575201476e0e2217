using System;

public static class Easing {
	// t: time elapsed, b: start value, c: change in value, d: duration.
	public static float SineEaseIn(float t, float b, float c, float d) {
		return (float)(-c * Math.Cos(t / d * Math.PI / 2) + c + b);
	}
}
