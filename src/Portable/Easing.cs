using System;

namespace Infragistics.Portable
{
    /// <summary>
    /// Maps the linear progress of a transition (0 to 1) to the progress shown.
    /// </summary>
    public delegate double EasingFunctionHandler(double progress);

    public enum EasingFunctionType
    {
        /// <summary>Linear progress.</summary>
        None,
        /// <summary>Slow at both ends, fastest in the middle.</summary>
        CubicEase,
        /// <summary>The application's own function.</summary>
        CustomEase
    }

    public static class EasingFunctionManager
    {
        /// <summary>
        /// The built-in function of a type; null for None and CustomEase, which have none.
        /// </summary>
        public static EasingFunctionHandler ProvideEasingFunction(EasingFunctionType type)
        {
            switch (type)
            {
                case EasingFunctionType.CubicEase:
                    return CubicEaseInOut;
                default:
                    return null;
            }
        }

        private static double CubicEaseInOut(double t)
        {
            return t < 0.5 ? 4 * t * t * t : 1 - (Math.Pow((-2 * t) + 2, 3) / 2);
        }
    }
}
