using System.Drawing;
using System.Drawing.Drawing2D;

namespace TanuEsa3
{
    /// <summary>
    /// One row of "Services Health": a service and the lamp showing its state. The lamp is drawn
    /// in code, so StateImage is never null; a new row starts as Pause.
    /// </summary>
    public class ServiceHealth
    {
        /// <summary>
        /// Start is green, Pause grey, Error red and NotAuth yellow.
        /// </summary>
        public enum ServiceHealthState
        {
            Start,
            Pause,
            Error,
            NotAuth
        }

        /// <summary>
        /// The Root.Service enum name that status updates are matched against.
        /// </summary>
        public string ServiceName { get; set; }
        public string DisplayName { get; set; }
        public Image StateImage { get; private set; } = DrawLamp(Color.Gray);

        public void SetState(ServiceHealthState state)
        {
            switch (state)
            {
                case ServiceHealthState.Start:
                    StateImage = DrawLamp(Color.LimeGreen);
                    break;
                case ServiceHealthState.Error:
                    StateImage = DrawLamp(Color.Red);
                    break;
                case ServiceHealthState.NotAuth:
                    StateImage = DrawLamp(Color.Gold);
                    break;
                default:
                    StateImage = DrawLamp(Color.Gray);
                    break;
            }
        }

        /// <summary>
        /// A 16 px filled circle with a dark rim on a transparent square.
        /// </summary>
        private static Image DrawLamp(Color color)
        {
            Bitmap lamp = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(lamp))
            using (SolidBrush brush = new SolidBrush(color))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.FillEllipse(brush, 1, 1, 13, 13);
                g.DrawEllipse(Pens.DimGray, 1, 1, 13, 13);
            }
            return lamp;
        }

        public override string ToString()
        {
            return DisplayName;
        }
    }
}
