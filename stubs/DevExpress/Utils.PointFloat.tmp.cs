namespace DevExpress.Utils
{
    public partial struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
        public static implicit operator System.Drawing.PointF(PointFloat p) => new System.Drawing.PointF(p.X, p.Y);
    }
    public enum DefaultBoolean { Default, True, False }
}
