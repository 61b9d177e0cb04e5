/*
 * Grid position and size; unlike X, Y and Width, the height is a GridUnit rather than an int.
 */
namespace Renvaren.UI.MonoDroid
{
    struct GridRectangle
    {
        public int X;
        public int Y;
        public int Width;
        public GridUnit Height;

        public GridRectangle(int x, int y, int width, GridUnit height)
        {
            this.X = x;
            this.Y = y;
            this.Width = width;
            this.Height = height;
        }
    }
}
