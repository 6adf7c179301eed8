using System.Drawing;

namespace Footswitch
{
    static class Importdll
    {
        /// <summary>
        /// A user32 rectangle: edges in screen pixels.
        /// </summary>
        public struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;

            public RECT(Point Location, Size Size)
            {
                Left = Location.X;
                Top = Location.Y;
                // Right and Bottom lie one past the last pixel: location (10,20) with size 30x40
                // gives Right 40 and Bottom 60.
                Right = Location.X + Size.Width;
                Bottom = Location.Y + Size.Height;
            }
        }
    }
}
