// Stand-in for Telerik Reporting (not available here): measures and look-only style settings set by the report designer code.
using System.Collections.Generic;
using System.Drawing;

namespace Telerik.Reporting.Drawing
{
    public enum BorderType { None, Solid, Dashed, Dotted, Double }
    public enum HorizontalAlign { Left, Center, Right, Justify }
    public enum VerticalAlign { Top, Middle, Bottom }
    public enum ImageSizeMode { AutoSize, Center, Normal, ScaleProportional, Stretch }

    /// <summary>A length, kept in points (1/72 inch).</summary>
    public struct Unit
    {
        /// <summary>
        /// Every length is stored here as a count of points, so the unit it was given in is lost;
        /// Telerik's Unit keeps its value together with its unit type.
        /// </summary>
        public readonly double Points;
        Unit(double points) { Points = points; }
        public static Unit Cm(double v) => new Unit(v * 72 / 2.54);
        public static Unit Mm(double v) => new Unit(v * 72 / 25.4);
        public static Unit Point(double v) => new Unit(v);
    }

    public struct SizeU
    {
        public SizeU(Unit width, Unit height) { Width = width; Height = height; }
        public Unit Width { get; }
        public Unit Height { get; }
    }

    public struct PointU
    {
        public PointU(Unit x, Unit y) { X = x; Y = y; }
        public Unit X { get; }
        public Unit Y { get; }
    }

    public struct MarginsU
    {
        public MarginsU(Unit left, Unit right, Unit top, Unit bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public Unit Left { get; }
        public Unit Right { get; }
        public Unit Top { get; }
        public Unit Bottom { get; }
    }

    public class Style
    {
        public Color BackgroundColor { get; set; }
        public Color Color { get; set; }
        public StyleBorders BorderStyle { get; } = new StyleBorders();
        public StyleFont Font { get; } = new StyleFont();
        public StylePadding Padding { get; } = new StylePadding();
        public HorizontalAlign TextAlign { get; set; }
        public VerticalAlign VerticalAlign { get; set; }
        /// <summary>A hidden item or section is left out of the output.</summary>
        public bool Visible { get; set; } = true;
    }

    public class StyleBorders { public BorderType Default { get; set; } public BorderType Left { get; set; } public BorderType Right { get; set; } public BorderType Top { get; set; } public BorderType Bottom { get; set; } }
    public class StyleFont { public bool Bold { get; set; } public bool Italic { get; set; } public bool Strikeout { get; set; } public bool Underline { get; set; } public string Name { get; set; } public Unit Size { get; set; } }
    public class StylePadding { public Unit Left { get; set; } public Unit Right { get; set; } public Unit Top { get; set; } public Unit Bottom { get; set; } }

    public interface ISelector { }
    public class StyleSelector : ISelector { public StyleSelector(string styleName) { StyleName = styleName; } public string StyleName { get; } }
    public class StyleRule { public List<ISelector> Selectors { get; } = new List<ISelector>(); public Style Style { get; } = new Style(); }
}
