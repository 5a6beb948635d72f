// Stand-in for DevExpress.Drawing (fonts and margins the report classes set), written from the
// project's calls only. Keeps what is set; draws nothing.
using System.Collections.Generic;

namespace DevExpress.Drawing
{
    [System.Flags]
    public enum DXFontStyle { Regular = 0, Bold = 1, Italic = 2, Underline = 4 }

    /// <summary>
    /// Only Point exists here, while the library's DXGraphicsUnit also lists the other units of
    /// System.Drawing.GraphicsUnit, such as Pixel and Inch.
    /// </summary>
    public enum DXGraphicsUnit { Point }

    public partial class DXFontAdditionalProperty
    {
        public DXFontAdditionalProperty(string name, object value) { Name = name; Value = value; }
        public string Name { get; }
        public object Value { get; }
    }

    public partial class DXFont
    {
        public DXFont(string name, float size) : this(name, size, DXFontStyle.Regular) { }
        public DXFont(string name, float size, DXFontStyle style) : this(name, size, style, DXGraphicsUnit.Point) { }
        public DXFont(string name, float size, DXFontStyle style, DXGraphicsUnit unit, params DXFontAdditionalProperty[] additionalProperties)
        {
            Name = name; Size = size; Style = style; Unit = unit;
            AdditionalProperties = new List<DXFontAdditionalProperty>(additionalProperties);
        }
        public string Name { get; }
        public float Size { get; }
        public DXFontStyle Style { get; }
        public DXGraphicsUnit Unit { get; }
        public IList<DXFontAdditionalProperty> AdditionalProperties { get; }
    }

    public partial class DXMargins
    {
        public DXMargins(float left, float right, float top, float bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }
    }
}
