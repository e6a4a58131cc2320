using System;
using System.Drawing;

namespace TanuEsaOperationControl
{
    /// <summary>
    /// Colours spread evenly from one colour to another over a number of steps.
    /// </summary>
    public class ColorGradation
    {
        private readonly Color from;
        private readonly Color to;
        private readonly int steps;
        private int index;

        public ColorGradation(Color from, Color to, int steps)
        {
            this.from = from;
            this.to = to;
            this.steps = steps;
        }

        /// <summary>
        /// Each read returns the next colour: from on the first, to on the last step (and after).
        /// With fewer than two steps it is always from.
        /// </summary>
        public Color Next
        {
            get
            {
                double t = steps > 1 ? Math.Min(index, steps - 1) / (double)(steps - 1) : 0;
                index++;
                return Color.FromArgb(
                    Step(from.A, to.A, t),
                    Step(from.R, to.R, t),
                    Step(from.G, to.G, t),
                    Step(from.B, to.B, t));
            }
        }

        private static int Step(int a, int b, double t)
        {
            return (int)Math.Round(a + (b - a) * t);
        }
    }
}
