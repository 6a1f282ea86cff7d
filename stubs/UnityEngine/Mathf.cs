// Stand-in for the Unity engine, written for running the game's scripts off the engine: the
// number helpers that the scripts call. Not Unity's code.
using System;

namespace UnityEngine
{
    public static class Mathf
    {
        public static float Min(float a, float b)
        {
            return Math.Min(a, b);
        }

        public static float Clamp(float value, float min, float max)
        {
            return Math.Min(Math.Max(value, min), max);
        }

        /// <summary>
        /// One frame (Time.deltaTime) of a critically damped spring, x'' = -w*w*x - 2*w*x' with
        /// w = 2 / smoothTime, stepped by its exact solution: current eases toward target, settles
        /// in about smoothTime seconds and stops at target rather than passing it. currentVelocity
        /// carries the speed from frame to frame.
        /// </summary>
        public static float SmoothDamp(float current, float target, ref float currentVelocity, float smoothTime)
        {
            double w = 2.0 / smoothTime;
            double t = Time.deltaTime;
            // With x0 the offset from target and v0 the speed, the spring follows
            // x(t) = (x0 + k t) e^(-w t) and v(t) = (v0 - w k t) e^(-w t), where k = v0 + w x0.
            double x0 = current - target;
            double k = currentVelocity + w * x0;
            double fade = Math.Exp(-w * t);
            double x = (x0 + k * t) * fade;
            if (x * x0 <= 0)
            {
                // Reached or crossed the target this frame: rest on it.
                currentVelocity = 0;
                return target;
            }
            currentVelocity = (float)((currentVelocity - w * k * t) * fade);
            return target + (float)x;
        }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>
        /// A point spread evenly over the circle of radius 1.
        /// </summary>
        public static Vector2 insideUnitCircle
        {
            get
            {
                double radius = Math.Sqrt(random.NextDouble());
                double angle = random.NextDouble() * 2 * Math.PI;
                return new Vector2((float)(radius * Math.Cos(angle)), (float)(radius * Math.Sin(angle)));
            }
        }
    }
}
