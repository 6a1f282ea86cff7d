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

        /// <summary>
        /// One frame of a critically damped spring that eases current toward target over about
        /// smoothTime seconds, without passing it. velocity carries over from frame to frame.
        /// </summary>
        public static float SmoothDamp(float current, float target, ref float currentVelocity, float smoothTime)
        {
            float deltaTime = Time.deltaTime;
            float omega = 2f / smoothTime;
            // exp(-omega * deltaTime), by its series.
            float x = omega * deltaTime;
            float decay = 1f / (1f + x + 0.48f * x * x + 0.235f * x * x * x);
            float change = current - target;
            float temp = (currentVelocity + omega * change) * deltaTime;
            currentVelocity = (currentVelocity - omega * temp) * decay;
            float output = target + (change + temp) * decay;
            if ((target > current) == (output > target))
            {
                currentVelocity = 0;
                return target;
            }
            return output;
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
